// The program's own missing class: what a folder node of the project explorer carries, the path of
// the drawings folder it shows; renaming the node renames the folder and updates the path.
namespace AldaVio
{
    public class DrawingFolderInfo
    {
        public DrawingFolderInfo(string path)
        {
            Path = path;
        }

        public string Path { get; set; }
    }
}
