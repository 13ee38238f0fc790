// The program's own missing members of the equipment library window (frmEquipmentLibrary), which
// no piece held: the names under which PrepareEdit finds the grid columns and the property-grid
// row that take the lookup and colour editors, the caption of the delete button, the group of the
// community paging editors that UpdateControlStates expands and collapses, and the step that ends
// PrepareEdit by fitting the property rows to the shape mode of the block being edited.
using AldaVio.GlobalDataAccess;
using AldaVio.Translation;

namespace AldaVio
{
    public partial class frmEquipmentLibrary
    {
        /// <summary>
        /// The columns of the inputs and outputs grids that take the lookup editors: the connector
        /// lookup (inputLookUpEdit, whose value is a connector) and the signal type lookup
        /// (outputLookUpEdit, whose value is a signal type).
        /// </summary>
        private static class ColumnAlias
        {
            public const string Direction = InputsMetadata.ColumnNames.Conn;
            public const string Type = InputsMetadata.ColumnNames.Type;
        }

        /// <summary>
        /// The display property grid's rows that take the block colour editor (blockButtonEdit):
        /// the display category, as OnDescriptorLocationsButtonPressed names it, and the row of
        /// DisplayPropertyInfo.BodyColor, which OnBodyColorButtonPressed edits.
        /// </summary>
        private static class ResourceStrings
        {
            public const string DisplayInformation = "DisplayProperties";
            public const string BlockColor = "BodyColor";
        }

        /// <summary>
        /// The caption the constructor gives the delete button.
        /// </summary>
        private readonly string txtSelectCategory = xlate.TR("Select category");

        /// <summary>
        /// The group of the community paging editors (page navigator and page size): expanded
        /// while the community library is shown, collapsed for the local one.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup eqpLocalListGridView;

        /// <summary>
        /// Shows the property rows that apply to the shape mode of the display settings that
        /// PrepareEdit has just placed in the property grid.
        /// </summary>
        private void FetchEvaluatableParameters()
        {
            DisplayPropertyInfo displayInfo = this.propertyGrid.SelectedObject as DisplayPropertyInfo;
            if (displayInfo == null)
                return;
            UpdateRowVisibility(displayInfo.ShapeMode);
        }
    }
}
