using System.CodeDom.Compiler;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace ephoto.form
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
	internal class FormSkin
	{
		internal FormSkin()
		{
		}

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(FormSkin.resourceMan, null))
				{
					FormSkin.resourceMan = new ResourceManager("ephoto.form.FormSkin", typeof(FormSkin).Assembly);
				}
				return FormSkin.resourceMan;
			}
		}

		internal static Bitmap min_in => (Bitmap)ResourceManager.GetObject("min_in", FormSkin.resourceCulture);

		internal static Bitmap min_out => (Bitmap)ResourceManager.GetObject("min_out", FormSkin.resourceCulture);

		internal static Bitmap max_in => (Bitmap)ResourceManager.GetObject("max_in", FormSkin.resourceCulture);

		internal static Bitmap max_out => (Bitmap)ResourceManager.GetObject("max_out", FormSkin.resourceCulture);

		internal static Bitmap close_in => (Bitmap)ResourceManager.GetObject("close_in", FormSkin.resourceCulture);

		internal static Bitmap close_out => (Bitmap)ResourceManager.GetObject("close_out", FormSkin.resourceCulture);

		internal static CultureInfo Culture
		{
			set
			{
				FormSkin.resourceCulture = value;
			}
		}

		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
	}
}
