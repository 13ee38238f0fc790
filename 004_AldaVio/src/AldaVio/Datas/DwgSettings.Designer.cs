namespace AldaVio.Datas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DwgSettings")]
    [global::System.Reflection.ObfuscationAttribute(Feature="renaming", ApplyToMembers=true)]
    public partial class DwgSettings : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MySettingsTableDataTable : global::System.Data.TypedTableBase<MySettingsTableRow> {
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MySettingsTableRow : global::System.Data.DataRow {
            internal MySettingsTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class MySettingsTableRowChangeEvent : global::System.EventArgs {
        }
    }
}

#pragma warning restore 1591
