/*
 * Checks that DirectoryHelper finds the folder holding TFTPServer.GUI.dll and a Toolset subfolder
 * of documents, and that EnsureDirectoryExists creates nested paths on repeated calls.
 */
using System.IO;
using TFTPServer.GUI;
using Xunit;

public class DirectoryHelperTests
{
	[Fact]
	public void LocatesFolders()
	{
		Assert.True(File.Exists(Path.Combine(DirectoryHelper.ExeLocation, "TFTPServer.GUI.dll")));
		Assert.Equal(Path.Combine(DirectoryHelper.MyDocumentsLocation, "Toolset"), DirectoryHelper.ToolsetDocumentsDirectory);
	}

	[Fact]
	public void EnsureDirectoryExistsCreatesNestedFoldersOnceAndThrowsUnderAFile()
	{
		string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		string nested = Path.Combine(root, "a", "b");
		DirectoryHelper.EnsureDirectoryExists(nested);
		// A second call on a path that already exists must not throw.
		DirectoryHelper.EnsureDirectoryExists(nested);
		Assert.True(Directory.Exists(nested));
		string file = Path.Combine(root, "file");
		File.WriteAllText(file, "");
		// A path whose parent is a file cannot be created, so an IOException or a subclass of it
		// is expected.
		Assert.ThrowsAny<IOException>(() => DirectoryHelper.EnsureDirectoryExists(Path.Combine(file, "c")));
		Directory.Delete(root, true);
	}
}
