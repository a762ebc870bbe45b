// Stand-in for VXNFramework's settings store, which no registry here serves: objects kept as
// BinaryFormatter files in the program's folder under the user's application data.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace VXNFramework.Config
{
    public static class VXNConfigManagerLegacy
    {
        /// <summary>
        /// The folder named after the program's assembly under the user's application data.
        /// </summary>
        internal static string SettingsFolder(Assembly program)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), program.GetName().Name);
        }

        private static string DefaultPath(Type type)
        {
            return Path.Combine(SettingsFolder(type.Assembly), type.Name + ".bin");
        }

        /// <summary>
        /// Reads the default file of the type; throws when it is absent or unreadable.
        /// </summary>
        public static object LoadBIN(Type type)
        {
            return LoadBIN(DefaultPath(type), type);
        }

        /// <summary>
        /// An empty path gives a new instance with the type's defaults.
        /// </summary>
        public static object LoadBIN(string path, Type type)
        {
            if (path.Length == 0)
            {
                return Activator.CreateInstance(type);
            }
            using (FileStream stream = File.OpenRead(path))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }

        public static void SaveBIN(object value)
        {
            string path = DefaultPath(value.GetType());
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = File.Create(path))
            {
                new BinaryFormatter().Serialize(stream, value);
            }
        }
    }
}
