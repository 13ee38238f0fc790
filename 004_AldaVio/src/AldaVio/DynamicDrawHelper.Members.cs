// The program's own missing member of the dynamic draw helper: the systems whose electrical data
// changed while the drawing was edited, which the save commands offer to push to the schedules of
// every drawing (Commands.SaveDrawing.cs) and then clear.
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    public partial class DynamicDrawHelper
    {
        /// <summary>
        /// The queue of changed systems: the collection the grip edits attach each changed system to.
        /// </summary>
        public SystemsCollection SystemsForUpdate
        {
            get { return systemsCollection; }
        }
    }
}
