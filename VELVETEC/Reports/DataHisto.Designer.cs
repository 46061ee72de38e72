namespace VELVETEC.Reports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DataHisto : global::System.Data.DataSet {
        
        private HISTODataTable tableHISTO;
        
        private RESEAUXDataTable tableRESEAUX;
        
        public DataHisto() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public RESEAUXDataTable RESEAUX {
            get {
                return this.tableRESEAUX;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DataHisto";
            this.Namespace = "http://tempuri.org/DataHisto.xsd";
            this.tableHISTO = new HISTODataTable();
            base.Tables.Add(this.tableHISTO);
            this.tableRESEAUX = new RESEAUXDataTable();
            base.Tables.Add(this.tableRESEAUX);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class HISTODataTable : global::System.Data.DataTable {
            
            internal HISTODataTable() : 
                    base("HISTO") {
                this.InitClass();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("EVENEMENT", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class RESEAUXDataTable : global::System.Data.DataTable {
            
            internal RESEAUXDataTable() : 
                    base("RESEAUX") {
                this.InitClass();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDSITE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDCLIENT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TEMP_HAUTE", typeof(byte), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TEMP_BASSE", typeof(byte), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("COMMENTAIRES", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BITRATE", typeof(byte), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PERIODE_TIMING", typeof(byte), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CALCUL_TPS_E_TS", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ADRESSE_IP", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("MASQUE_SR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PORT", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("NUM_TEL", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHEMIN_PHOTOS", typeof(string), null, global::System.Data.MappingType.Element));
            }
        }
    }
}
