/*
 * Prints the base locations, then creates the folder from the first argument or the Toolset
 * documents directory if missing, and prints it.
 */
using System;
using TFTPServer.GUI;

Console.WriteLine(DirectoryHelper.ExeLocation);
Console.WriteLine(DirectoryHelper.MyDocumentsLocation);
string folder = args.Length > 0 ? args[0] : DirectoryHelper.ToolsetDocumentsDirectory;
DirectoryHelper.EnsureDirectoryExists(folder);
Console.WriteLine(folder);
