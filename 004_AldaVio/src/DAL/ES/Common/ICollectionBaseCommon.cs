// The program's own shared EntitySpaces helpers (AldaVio.ES.Common): what every generated
// collection of the data layer offers beyond the ORM's collection, namely the edit, add and
// delete rights that the permissions layer sets and the grids obey.
using System.ComponentModel;

namespace AldaVio.ES.Common
{
    public interface ICollectionBaseCommon
    {
        bool AllowEdit { get; set; }

        bool AllowNew { get; set; }

        bool AllowDelete { get; set; }

        event ListChangedEventHandler ListChanged;
    }
}
