// The program's own missing member of the dynamic draw helper: the systems whose electrical data
// changed while the drawing was edited, which the save commands offer to push to the schedules of
// every drawing (Commands.6.cs) and then clear.
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    public partial class DynamicDrawHelper
    {
        private readonly SystemsCollection systemsForUpdate = new SystemsCollection();

        /// <summary>
        /// The queue of changed systems, empty until an edit adds one.
        /// </summary>
        public SystemsCollection SystemsForUpdate
        {
            get { return systemsForUpdate; }
        }
    }
}
