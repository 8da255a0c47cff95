/*
 * Loads a saved project so it can be turned into templates. The constructor keeps both paths and
 * opens the .fly file through FlyProject.LoadFlyProject, which makes it the current project and
 * empties the shared project page list. It then sets up the photo editor at 1600 by 1200 for that
 * path.
 */
using System;
using System.Collections.Generic;

using Lanvaria.Access.Model;
using _Ixtaro_PhotoFactory;

namespace _ixtaroFactory.Manager
{
    /// <summary>把工程转换为模板
    /// </summary>
    internal class Project2TempSet
    {
        private string projectPath;
        private FlyProject project;
        private string tempSavePath;

        /// <summary>工程的路径
        /// </summary>
        public string ProjectPaht
        {
            get { return projectPath; }
            set { projectPath = value; }
        }

        /// <summary>保存中的事件
        /// </summary>
        public event EventHandler Saveing;

        private ePhotoMaker.PhotoEditorCtrl photoEditor = new ePhotoMaker.PhotoEditorCtrl();

        private List<TBLTEMPLATE> templateList = new List<TBLTEMPLATE>();

        /// <summary>构造
        /// </summary>
        /// <param name="projectPath">工程的路径</param>
        /// <param name="tempSavePath">模板的保存路径</param>
        public Project2TempSet(string projectPath, string tempSavePath)
        {
            this.projectPath = projectPath;
            this.tempSavePath = tempSavePath;
            // Runs before the editor setup, so a missing or unreadable file throws here and the
            // editor is never initialised.
            project = FlyProject.LoadFlyProject(projectPath);
            photoEditor.InitPhotoEditor(1600, 1200, projectPath);
        }
    }
}
