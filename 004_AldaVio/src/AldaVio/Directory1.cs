/*
 * Removes a whole directory tree by hand. It deletes the files first, then deletes each
 * subdirectory through a recursive call, and then removes the emptied directory itself. Any
 * failure is rethrown as a single Exception that names the path.
 */
using System;
using System.IO;
using System.Linq;
using AldaVio.Translation;

namespace AldaVio
{
    public class Directory1 
    {
        public static void DeleteDirectory(String path)
        {
            try
            {
                // A path that does not exist is not an error, and the method returns without doing
                // anything.
                if (System.IO.Directory.Exists(path))
                {
                    //Delete all files from the Directory
                    DirectoryInfo di = new DirectoryInfo(path);



                    foreach (System.IO.FileInfo file in di.GetFiles())
                    {
                        file.Delete();
                    }
                    //Delete all child Directories
                    foreach (System.IO.DirectoryInfo dir in di.GetDirectories())
                    {
                        // The recursion empties each child before its own Directory.Delete, which
                        // without the recursive flag succeeds only on an empty directory.
                        DeleteDirectory(dir.FullName);
                    }

                    //Delete a Directory
                    System.IO.Directory.Delete(path);

                    // If the directory is still present after the delete call, that counts as a
                    // failure and is handled by the catch below.
                    if (System.IO.Directory.Exists(path))
                    {
                        // Again throw exception if directory cannot be deleted !!
                        throw new Exception(xlate.TR("Cannot delete directory ") + path);
                    }
                }
                else
                {
                    // Do nothing.
                }

            }
            catch (Exception exDelete)
            {
                // Every failure lands here, including the one thrown above and those from nested
                // calls, and is wrapped again with the path and the inner message appended.
                throw new Exception(xlate.TR("Cannot delete directory ") + path + exDelete.Message.ToString());
            }

        }


    }
    
}
