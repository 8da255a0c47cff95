/*
 * Keeps one current photo-book project and its pages. FlyProject stores the project as a DataSet
 * named after its ProjectType. GetNowProject makes a temporary project on first use,
 * LoadFlyProject replaces the current project with one read from a .fly file, and Save writes the
 * DataSet back as XML between its two events. Every FlyProject shares the one project
 * PhotosManager, and its constructor empties it, so creating or opening a project drops the pages
 * listed there. PhotosManager is a list of PhotoPage entries with two shared instances whose
 * folders lie under Temp in the start folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Data;
using System.Configuration;

using _ixtaroFactory;
using _ixtaroFactory.Manager;
using _ixtaroTools;

namespace _Ixtaro_PhotoFactory
{
    /// <summary>书册的类型
    /// </summary>
    public enum ProjectType
    {
        /// <summary>通用模板 Normal
        /// </summary>
        DB, 
        /// <summary>效果册  efficacy slice
        /// </summary>
        PB, 
        /// <summary>菜单册  Menu
        /// </summary>
        MB 
    }

    /// <summary>工程管理者
    /// </summary>
    public partial class FlyProject
    {
        private Boolean isReg = false;
        public Boolean Is_Reg
        {
            get { return isReg; }
            set { isReg = value; }
        }

        /// <summary>
        /// Fixed 1600 by 1200 size with no setter; Project2TempSet initialises its photo editor
        /// with the same numbers.
        /// </summary>
        private System.Drawing.Size tempSize = new Size(1600, 1200);
        /// <summary>单页预览的模版的大小
        /// </summary>
        public System.Drawing.Size TempSize
        {
            get { return tempSize; }
        }

        private string webProduct_Id = "";/*记录的是相关模板对应的产品id-is_Product */
        public string WebProduct_Id
        {
            get { return webProduct_Id; }
            set { webProduct_Id = value; }
        }


        /// <summary>默认的本地新建工程的名称
        /// </summary>
        private string defaultProjectName;
        public string DefaultProjectName
        {
            get { return defaultProjectName; }
            set { defaultProjectName = value; }
        }
        /// <summary>查看后修改的工程名称
        /// </summary>
        private string viewProjname;
        /// <summary>
        /// Write-only: the name can be set here, but no getter exposes it.
        /// </summary>
        public string ViewProjName
        {
            set { viewProjname = value; }
        }

        /// <summary>
        /// The current project: GetNowProject returns it and LoadFlyProject replaces it. Being
        /// static, one value serves the whole program.
        /// </summary>
        private static FlyProject myFlyProject;    //Needless to say, the thread security of this design mode is not guaranteed.
                                                    //它的线程安全没有保证,不过咱们用不着担心

        private bool haveTemplateSet = false;
        /// <summary>是否已经录入了模板的设置（尺寸和边沿）
        /// </summary>
        public bool HaveTemplateSet
        {
            get { return haveTemplateSet; }
            set { haveTemplateSet = value; }
        }

        /// <summary>当前项目的项目类型
        /// </summary>
        private ProjectType myPropertype;
        public ProjectType MyPropertype
        {
            get { return myPropertype; }
            set { myPropertype = value; }
        }

        private bool isFromProject;
        /// <summary>是否来自工程
        /// </summary>
        public bool IsFromProject
        {
            get { return isFromProject; }
            set { isFromProject = value; }
        }

        /// <summary>
        /// Read-only from outside. The constructor builds an empty DataSet, LoadFlyProject swaps in
        /// the loaded one, and Save serializes whatever it holds at that moment.
        /// </summary>
        private DataSet projectValueData;
        /// <summary>工程的数据
        /// </summary>
        public DataSet ProjectValueData
        {
            get { return projectValueData; }
        }

        private string projectName;
        /// <summary>工程名称
        /// </summary>
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        private string projectSavePath;
        /// <summary>工程的保存路径
        /// </summary>
        public string ProjectSavePath
        {
            get { return projectSavePath; }
            set { projectSavePath = value; }
        }

        /// <summary>
        /// Set from the loadPath argument. For a project opened by LoadFlyProject, it is the path
        /// of the .fly file itself.
        /// </summary>
        private string projectLoadPath;
        /// <summary>工程模板文件的路径
        /// </summary>
        public string ProjectLoadPath
        {
            get { return projectLoadPath; }
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so the Clear there acts on this
        /// list. CreateProjectPhotoManager hands every FlyProject the same instance.
        /// </summary>
        private PhotosManager porjectManager = PhotosManager.CreateProjectPhotoManager();
        /// <summary>工程的图片管理者
        /// </summary>
        public PhotosManager PorjectManager
        {
            get { return porjectManager; }
        }

        /// <summary>
        /// SkinDir application setting, read when the project object is created; it is null when
        /// the setting is missing.
        /// </summary>
        private string mypaths = ConfigurationManager.AppSettings["SkinDir"];

        /// <summary>
        /// One serializer per project, used by Save. LoadFlyProject is static and builds its own.
        /// </summary>
        private XmlSerializer dataSetSerializer = new XmlSerializer(typeof(DataSet));

        /// <summary>使用项目名创建文件
        /// </summary>
        /// <param name="name">项目的名称</param>
        /// <param name="savePath">项目的存放路径</param>
        /// <param name="loadPath">项目模板文件存放的路径</param>
        /// <param name="type">项目类型类型（通用（DB）、效果（PB）、菜单（MB））</param>
        /// <param name="prefix">项目模板文件的前缀名称</param>
        private FlyProject(string name, string savePath, string loadPath, ProjectType type, string prefix)
        {
            // Being private, the constructor is reached through the static factories such as
            // GetNowProject and LoadFlyProject, which both store the result as the current
            // project.
            MyPropertype = type;

            // Empties the shared project page list before the new project's data is set up.
            PorjectManager.Clear();
            // An empty savePath falls back to projects\TempProject under the start folder, where
            // GetNowProject's temporary project is saved.
            if (savePath == "")
            {
                savePath = this.projectLoadPath = Application.StartupPath + "\\projects\\TempProject";
            }
            this.projectLoadPath = loadPath;
            this.projectName = name;
            this.projectSavePath = savePath;

            // A fresh, empty DataSet named after the type, for example "PB" for ProjectType.PB.
            // This name is what LoadFlyProject parses back into the type.
            this.projectValueData = new DataSet();
            this.ProjectValueData.DataSetName = type.ToString();
            // Adds "Temp_" unless the prefix already contains it anywhere. For example, "menu"
            // becomes "Temp_menu", while "Temp_menu" and "oldTemp_menu" stay as they are.
            if (prefix.IndexOf("Temp_") == -1)
            {
                ProjectValueData.Prefix = "Temp_" + prefix;
            }
            else
            {
                ProjectValueData.Prefix = prefix;
            }
        }

        /// <summary>是否需要保存
        /// </summary>
        private bool needSave = true;
        /// <summary>是否需要检测保存
        /// </summary>
        public bool IsNeesSave
        {
            // Starts true for a new or loaded project; Save sets it false after a successful
            // write.
            get { return needSave; }
        }

        /// <summary>是否创建预览页面
        /// </summary>
        private bool mustCreateView = true;

        /// <summary>是否创建预览页
        /// </summary>
        public bool MustCreateView
        {
            get { return mustCreateView; }
            set { mustCreateView = value; }
        }

        /// <summary>检测是否保存-事件
        /// </summary>
        public event EventHandler NeedSaveChanged;

        /// <summary>添加的元素列表
        /// </summary>
        /// <returns></returns>
        public System.Collections.ArrayList GetProjectElementList()
        {
            return null;
        }




        /// <summary>表示是否有请求项目保存
        /// </summary>
        public event EventHandler ProjectSaveing = null;

        /// <summary>工程另存为
        /// </summary>
        /// <param name="path">另存的路径</param>
        public void SaveAs(string path)
        {
            // path is a folder. The file keeps the name ProjectName.fly, and every later Save also
            // writes to this new folder.
            this.projectSavePath = path;
            Save();
        }

        /// <summary>当前的工程: a new project in the TempProject folder when none is open
        /// </summary>
        public static FlyProject GetNowProject()
        {
            // Lazy creation without locking. The first call makes a DB-type project named
            // TempProject, saved under projects\TempProject in the start folder.
            if (myFlyProject == null)
            {
                myFlyProject = new FlyProject("TempProject", "", "", ProjectType.DB, "");
            }
            return myFlyProject;
        }

        /// <summary>打开工程: the project saved at path, which becomes the current one
        /// </summary>
        /// <param name="path">the project's file, as Save wrote it</param>
        public static FlyProject LoadFlyProject(string path)
        {
            DataSet data;
            using (System.IO.StreamReader reader = new System.IO.StreamReader(path))
            {
                // The file must hold a DataSet in XmlSerializer form, as Save writes it. A missing
                // file or other content throws here, before the current project is replaced.
                data = (DataSet)new XmlSerializer(typeof(DataSet)).Deserialize(reader);
            }
            // DataSetName carries the type. Enum.Parse is case-sensitive in this form, so any name
            // other than DB, PB or MB throws.
            ProjectType type = (ProjectType)Enum.Parse(typeof(ProjectType), data.DataSetName);
            // Name and folder come from the path, so for a file ending in .fly, Save writes back
            // to the same file. For example, work\book.fly gives the name book, the save folder
            // work and the file work\book.fly. Building the project also empties the shared page
            // list.
            myFlyProject = new FlyProject(System.IO.Path.GetFileNameWithoutExtension(path), System.IO.Path.GetDirectoryName(path), path, type, data.Prefix);
            // Replaces the constructor's empty DataSet with the loaded one, which keeps its own
            // Prefix.
            myFlyProject.projectValueData = data;
            // Marks the project as opened from a file; the temporary project from GetNowProject
            // keeps the default false.
            myFlyProject.isFromProject = true;
            return myFlyProject;
        }

        /// <summary>保存工程: ProjectValueData into ProjectName.fly in the ProjectSavePath folder
        /// </summary>
        public void Save()
        {
            // Handlers run before anything is written, so changes they make to ProjectValueData
            // are included in the file.
            if (ProjectSaveing != null)
            {
                ProjectSaveing(this, EventArgs.Empty);
            }
            // Creates the folder and any missing parent folders; it does nothing if the folder
            // already exists.
            System.IO.Directory.CreateDirectory(projectSavePath);
            // Overwrites an existing file of the same name. The using block closes the writer even
            // if serialization throws.
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(System.IO.Path.Combine(projectSavePath, projectName + ".fly")))
            {
                dataSetSerializer.Serialize(writer, projectValueData);
            }
            // Reached only when the write succeeded. An exception leaves needSave true and skips
            // NeedSaveChanged.
            needSave = false;
            if (NeedSaveChanged != null)
            {
                NeedSaveChanged(this, EventArgs.Empty);
            }
        }

    }

    /// <summary>图片添加后的返回Image的事件
    /// </summary>
    /// <param name="path"></param>
    /// <param name="image"></param>
    public delegate void ReturnImageEvent(string path, Image image);

    /// <summary>图片的管理者
    /// </summary>
    public class PhotosManager:List<PhotoPage>
    {
        /// <summary>
        /// Folder paths filled in by Create. The constructor is private and called only from
        /// Create, so every manager has them set.
        /// </summary>
        private string appPath = "";
        private string appPathPages = "";
        private string appPathSourceImages = "";
        private string appPathThumbImages = "";

        public string AppPath
        {
            get { return appPath; }
        }
        public string AppPath_pages
        {
            get { return appPathPages; }
        }
        public string AppPath_soucreImages
        {
            get { return appPathSourceImages; }
        }
        public string AppPath_ThumbImages
        {
            get { return appPathThumbImages; }
        }
        private PhotosManager()
        {

        }

        /// <summary>工程的图片管理者: one shared manager, its folders under Temp\project
        /// </summary>
        public static PhotosManager CreateProjectPhotoManager()
        {
            // Lazy shared instance without locking; every caller, including each FlyProject, gets
            // the same list.
            if (ProjectPhotoManager == null)
            {
                ProjectPhotoManager = Create("project");
            }
            return ProjectPhotoManager;
        }

        /// <summary>书册的图片管理者: one shared manager, its folders under Temp\photobook
        /// </summary>
        public static PhotosManager CreatePhotoBookManager()
        {
            // A shared instance separate from the project one; UC_PicSort reads its pages when it
            // is built.
            if (PhotoBookManager == null)
            {
                PhotoBookManager = Create("photobook");
            }
            return PhotoBookManager;
        }

        private static PhotosManager Create(string name)
        {
            PhotosManager manager = new PhotosManager();
            // Paths are only combined, not created on disk. With the start folder App, appPath is
            // App\Temp\project and the pages folder is App\Temp\project\pages.
            manager.appPath = System.IO.Path.Combine(System.IO.Path.Combine(Application.StartupPath, "Temp"), name);
            manager.appPathPages = System.IO.Path.Combine(manager.appPath, "pages");
            manager.appPathSourceImages = System.IO.Path.Combine(manager.appPath, "sourceImages");
            manager.appPathThumbImages = System.IO.Path.Combine(manager.appPath, "thumbImages");
            return manager;
        }

        /// <summary> 第一次的创建
        /// </summary>
        private static bool IsFirstCreate = true;


        private static PhotosManager PhotoBookManager = null;
        private static PhotosManager ProjectPhotoManager = null;    //it's not thread safe.
        private static PhotosManager Myphotomanager = null;
        //Needless to say, the thread security of this design mode is not guaranteed.

        /// <summary>检测图片添加的进度
        /// </summary>
        public event EventHandler SetCreateProgress;

        /// <summary>最终的添加事件
        /// </summary>
        public event EventHandler FinilyPhotoAdding;

        /// <summary>
        /// This manager's own copy of the SkinDir setting; it is null when the setting is missing.
        /// </summary>
        private string mypaths = ConfigurationManager.AppSettings["SkinDir"];

        /// <summary>取消拼程
        /// </summary>
        public void CancelAddingImage()
        {
            // Only raises the flag; the manager's list of pages is not changed here.
            cancelAdding = true;
        }

        /// <summary>发送返回Image的事件
        /// </summary>
        public event ReturnImageEvent MyreturnImage=null;

        /// <summary>取消标志
        /// </summary>
        private bool cancelAdding = false;
    }


    /// <summary>Page页的结构
    /// </summary>
    public class PhotoPage
    {
        /// <summary>图片修改后的事件
        /// </summary>
        public event EventHandler ThumbImageChanged;

        /// <summary>是否需要解压图片
        /// </summary>
        /// <returns></returns>
        private bool isUnZip = false;
        /// <summary>
        /// Reads and writes the isUnZip field, which is false until set.
        /// </summary>
        public bool IsFromTemp
        {
            get { return isUnZip; }
            set { isUnZip = value; }
        }

        /// <summary>包含地址的图片名称
        /// </summary>
        /// <returns></returns>
        private string origPath;
        public string OrigPath
        {
            get { return origPath; }
            set { origPath = value; }
        }
        private string realName;

        /// <summary>图片的原始名字
        /// </summary>
        /// <returns></returns>
        public string RealName
        {
            get { return realName; }
            set { realName = value; }
        }
        private Image thumbImage;

        /// <summary>图片的缩略图
        /// </summary>
        /// <returns></returns>
        public Image ThumbImage
        {
            // No setter: the thumbnail is fixed by the constructor.
            get { return thumbImage; }
        }

        /// <summary>绘画的时候的临时变化图
        /// </summary>
        private Image paintTumbImage;

        /// <summary>绘画的时候的临时变化图
        /// </summary>
        /// <returns></returns>
        public Image PaintThumbImage
        {
            get { return paintTumbImage; }
            set { paintTumbImage = value; }
        }

        private Image backThumbImage;

        public Image BackThumbImage
        {
            get { return backThumbImage; }
        }
        private int sortIndex = 0;

        /// <summary>Page页的排列顺序--只读
        /// </summary>
        /// <returns></returns>
        public int SortIndex
        {
            get { return sortIndex; }
        }

        public event EventHandler PhotoBookChanged;

        private string pageName;
        /// <summary>Page页的名字--只读
        /// </summary>
        /// <returns></returns>
        public string PageName
        {
            get { return pageName; }
        }

        /// <summary>构造
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="image">图片</param>
        /// <param name="proportion">高宽比</param>
        public PhotoPage(string name, Image image, float proportion)
        {
            // Stores the arguments as given. PhotoBookPage passes 0 for the proportion.
            pageName = name;
            this.thumbImage = image;
            hwProportion = proportion;
        }

        /// <summary>
        /// 页中有几张图片在使用
        /// </summary>
        private int pageUsingCount=0;

        public int PageUsingCount
        {
            get { return pageUsingCount; }
            set { pageUsingCount = value; }
        }

        private string viewName;
        /// <summary>保存的页名称
        /// </summary>
        public string ViewName
        {
            get { return viewName; }
            set { viewName = value; }
        }

        /// <summary>
        /// Height-to-width ratio, as the constructor's parameter describes it; it is 0 for every
        /// PhotoBookPage.
        /// </summary>
        private float hwProportion;

        public float HWProportion
        {
            get { return hwProportion; }
            set { hwProportion = value; }
        }
    }
}
