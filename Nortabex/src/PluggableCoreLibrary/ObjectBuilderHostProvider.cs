using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using Nortabex.Pluggable;
using Nortabex.Pluggable.Interfaces;
using Nortabex.Pluggable.Attributes;


namespace Nortabex.PluggableCoreLibrary
{
    /// <summary>
    /// Static class that creates (find and instantiates) the objects that can be plugged in.
    /// </summary>
    public static class ObjectBuilderHostProvider
    {
        /// <summary>
        /// The designated folder for the plug-in dlls.
        /// </summary>
        private const string PLUGINDIR = "Plugins";

        /// <summary>
        /// List of the created plugins.
        /// </summary>
        private static List<ObjectBuilderHost> m_objectBuilders;

        /// <summary>
        /// Get the list of object builders.
        /// </summary>
        /// <returns></returns>
        public static List<ObjectBuilderHost> ObjectBuilders
        { 
            get
            {
                // The list is built lazily on first access; after that only an explicit Reload
                // rescans the folder.
                if (m_objectBuilders == null)
                {
                    Reload();
                }

                return m_objectBuilders;
            }            
        }

        /// <summary>
        /// Reload the list of the plugins.
        /// </summary>
        public static void Reload()
        {
            if (m_objectBuilders == null)
            {
                m_objectBuilders = new List<ObjectBuilderHost>();
            }
            else
            {
                // The same list instance is cleared and refilled, so callers holding a reference
                // to it see the new contents rather than a stale copy.
                m_objectBuilders.Clear();
            }

            // Any assembly or type failure below propagates out of Reload, leaving the list empty
            // or partly filled.
            List<Assembly> assemblies = LoadPlugInAssemblies();
            List<IObjectBuilder> pluginCommands = GetPlugIns(assemblies);

            foreach (IObjectBuilder command in pluginCommands)
            {
                m_objectBuilders.Add(new ObjectBuilderHost(command));
            }
        }

        /// <summary>
        /// Gets whether the plug-in directory exists.
        /// </summary>
        public static bool PluginDirExists
        {
            get
            {
                // The path is relative to the current working directory, not the executable's
                // folder, so it changes if the process changes directory.
                DirectoryInfo dirInfo = new DirectoryInfo(Path.Combine(Environment.CurrentDirectory, PLUGINDIR));
                return dirInfo.Exists;
            }
        }

        /// <summary>
        /// Load the plug-in assemblies.
        /// </summary>
        /// <returns></returns>
        private static List<Assembly> LoadPlugInAssemblies()
        {
            // Throws DirectoryNotFoundException when the folder is absent; callers can check
            // PluginDirExists first.
            DirectoryInfo directory = new DirectoryInfo(Path.Combine(Environment.CurrentDirectory, PLUGINDIR));

            // Subfolders are searched too, so plug-ins may be grouped in nested directories.
            FileInfo[] DLLs = directory.GetFiles("*.dll", SearchOption.AllDirectories);
            
            List<Assembly> assemblies = new List<Assembly>();
            
            if (DLLs != null)
            {
                foreach (FileInfo fileInfo in DLLs)
                {
                    // LoadFile loads each file by exact path into its own context; a library that
                    // is not a managed assembly makes this throw.
                    assemblies.Add(Assembly.LoadFile(fileInfo.FullName));
                }
            }

            return assemblies;
        }

        /// <summary>
        /// Creates the plug-ins.
        /// </summary>
        /// <param name="assemblies"></param>
        /// <returns></returns>
        private static List<IObjectBuilder> GetPlugIns(List<Assembly> assemblies)
        {
            List<Type> availableTypes = new List<Type>();

            foreach (Assembly currentAssembly in assemblies)
            {
                // GetTypes throws ReflectionTypeLoadException if any type in the assembly cannot
                // be loaded, which aborts the whole scan.
                availableTypes.AddRange(currentAssembly.GetTypes());
            }

            List<Type> pluginCommands = availableTypes.FindAll(delegate(Type t)
            {
                List<Type> typeInterfaces = new List<Type>(t.GetInterfaces());
                

                // Find ones that implement IObjectBuilder and are marked with ObjectBuilderPlugInAttribute
                Object[] attributes = t.GetCustomAttributes(typeof(ObjectBuilderPlugInAttribute), true);
                // A type needs both the attribute and the interface; either one alone is skipped.
                return attributes != null && attributes.Length > 0 && typeInterfaces.Contains(typeof(IObjectBuilder));
            });

            // Return instances of these ones
            return pluginCommands.ConvertAll<IObjectBuilder>(delegate(Type t)
            {
                // Needs a public parameterless constructor; an abstract marked type makes
                // CreateInstance throw.
                return Activator.CreateInstance(t) as IObjectBuilder;
            });
        }      
    }
}
