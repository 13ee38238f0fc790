// The program's own missing members of the connectors grid (frmConnectorsGrid): the master view's
// Connector column, whose edits refill the profile list, and the columns of the two detail levels
// (the connector's connections and its documents) that InitDocumentTab lays out by field name.
using DevExpress.XtraGrid.Columns;
using AldaVio.GlobalDataAccess;

namespace AldaVio
{
    public partial class frmConnectorsGrid
    {
        private GridColumn Connector
        {
            get { return this.mainGridView.Columns[ConnectorsMetadata.PropertyNames.Connector]; }
        }

        private readonly GridColumn DocConnectionSymbolNo = new GridColumn { FieldName = "ConnectionSymbolNo" };
        private readonly GridColumn DocConnectionSymbolName = new GridColumn { FieldName = "ConnectionSymbolName" };
        private readonly GridColumn DocConnectionBasicSignalName = new GridColumn { FieldName = "BasicSignalName" };
        private readonly GridColumn DocProfile = new GridColumn { FieldName = PinsMetadata.ColumnNames.ProfileName };
        private readonly GridColumn DocCategory = new GridColumn { FieldName = "Category" };
        private readonly GridColumn DocDescription = new GridColumn { FieldName = DocumentsMetadata.ColumnNames.Description };
        private readonly GridColumn DocFilename = new GridColumn { FieldName = DocumentsMetadata.ColumnNames.Name };
        private readonly GridColumn DocCreatedBy = new GridColumn { FieldName = DocumentsMetadata.ColumnNames.CreatedBy };
        private readonly GridColumn DocCreationDate = new GridColumn { FieldName = "CreationDate" };
        private readonly GridColumn DocModifiedBy = new GridColumn { FieldName = "ModifiedBy" };
        private readonly GridColumn DocModificationDate = new GridColumn { FieldName = "ModificationDate" };
        private readonly GridColumn DocDocument = new GridColumn { FieldName = DocumentsMetadata.ColumnNames.DocumentBlob };
        private readonly GridColumn DocOrigin = new GridColumn { FieldName = DocumentsMetadata.ColumnNames.Origin };
    }
}
