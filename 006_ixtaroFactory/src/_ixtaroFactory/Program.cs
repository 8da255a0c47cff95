using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using _ixtaroFactory.Manager;
using MultiLanguage;

namespace _ixtaroFactory
{
    /// <summary>
    /// The program's start.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Sets up what the parts expect (the projects folder, made when missing, in AppInfo.paraTable, the language of
        /// the Language setting; the catalogue reads its provider and connection from this exe's
        /// App.config), then runs the form (or control, in a plain form) whose type name is the first
        /// argument, ePhotoMaker.FormTest when there is none. Further arguments go to a constructor taking as many (text, numbers,
        /// true/false); without them a form with no parameterless constructor gets empty values.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            AppInfo.paraTable = new Hashtable();
            string projectsPath = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["ProjectsPath"] ?? "projects");
            Directory.CreateDirectory(projectsPath);
            AppInfo.paraTable["ProjectsPath"] = projectsPath;
            MyLang.Load((LanguageType)Enum.Parse(typeof(LanguageType), ConfigurationManager.AppSettings["Language"] ?? "English"));
            Application.EnableVisualStyles();
            string typeName = args.Length > 0 ? args[0] : "ePhotoMaker.FormTest";
            Type type = Type.GetType(typeName);
            foreach (string file in Directory.GetFiles(Application.StartupPath, "*.dll"))
            {
                type = type ?? Assembly.LoadFrom(file).GetType(typeName);
            }
            if (type == null)
            {
                Console.Error.WriteLine("No form " + typeName + " in " + Application.StartupPath);
                Environment.Exit(2);
            }
            Control screen = (Control)Create(type, args);
            Form form = screen as Form ?? new Form { ClientSize = screen.Size, Text = typeName };
            if (form != screen)
            {
                form.Controls.Add(screen);
                screen.Dock = DockStyle.Fill;
            }
            Application.Run(form);
        }

        private static object Create(Type type, string[] args)
        {
            ConstructorInfo fewest = null;
            foreach (ConstructorInfo constructor in type.GetConstructors())
            {
                ParameterInfo[] parameters = constructor.GetParameters();
                if (parameters.Length == args.Length - 1)
                {
                    try
                    {
                        object[] values = new object[parameters.Length];
                        for (int i = 0; i < values.Length; i++)
                        {
                            values[i] = Convert.ChangeType(args[i + 1], parameters[i].ParameterType);
                        }
                        return constructor.Invoke(values);
                    }
                    catch (InvalidCastException)
                    {
                    }
                }
                if (fewest == null || parameters.Length < fewest.GetParameters().Length)
                {
                    fewest = constructor;
                }
            }
            ParameterInfo[] empty = fewest.GetParameters();
            object[] defaults = new object[empty.Length];
            for (int i = 0; i < defaults.Length; i++)
            {
                defaults[i] = empty[i].ParameterType.IsValueType ? Activator.CreateInstance(empty[i].ParameterType) : null;
            }
            return fewest.Invoke(defaults);
        }
    }
}
