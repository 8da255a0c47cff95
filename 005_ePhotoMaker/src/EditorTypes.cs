using System;

namespace ePhotoMaker
{
    public delegate void AddExistPhotoButtonEventHandler(object sender, EventArgs e);

    public delegate void SaveProjectButtonEventHandler(object sender, EventArgs e);

    public delegate void SlideShowButtonEventHandler(object sender, EventArgs e);

    public delegate void PhotoChangedEventHandler(object sender, PhotoChangedEventArgs e);

    public delegate void SaveTemplateButtonEventHandler(object sender, EventArgs e);

    public delegate void ShowTipEventHandler(object sender, EventArgs e);

    /// <summary>
    /// What an element on a page is.
    /// </summary>
    public enum ElementType
    {
        Image
    }

    /// <summary>
    /// The action pending on an element.
    /// </summary>
    public enum ActionType
    {
        Non
    }
}

namespace ImageLib.util
{
    /// <summary>
    /// The text of a text element.
    /// </summary>
    public class TextValues
    {
    }

    /// <summary>
    /// The image actions recorded for an element.
    /// </summary>
    public class ActionList
    {
    }
}
