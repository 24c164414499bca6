/*
 * Works out three folder paths once: the application base, the user's personal documents folder
 * and a Toolset folder inside it. It also creates a folder on request when it is missing.
 */
using System;
using System.IO;

namespace TFTPServer.GUI
{
	internal static class DirectoryHelper
	{
		private static string _exeLocation;
        private static string _myDocsLocation;
        private static string _toolsetDocumentDirectory;

		/// <summary>
		/// Runs once before first use, so the paths stay fixed for the life of the process.
		/// </summary>
		static DirectoryHelper()
		{
			_exeLocation = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            _myDocsLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // This only builds the path and does not create the folder.
            _toolsetDocumentDirectory = Path.Combine(_myDocsLocation, "Toolset");
		}

		public static string ExeLocation
		{
			get { return _exeLocation; }
		}

        public static string MyDocumentsLocation
        {
            get { return _myDocsLocation; }
        }

        public static string ToolsetDocumentsDirectory
        {
            get { return _toolsetDocumentDirectory; }
        }

        public static void EnsureDirectoryExists(string path)
        {
            // CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }
	}
}
