#pragma warning disable 1591

namespace VELVETEC.Reports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DataConf : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class CARTES_SYNTHESEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            internal global::System.Data.DataColumn VAL_REL15Column {
                get {
                    return this.columnVAL_REL15;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL16Column {
                get {
                    return this.columnVAL_REL16;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL1Column {
                get {
                    return this.columnPERMANENT_REL1;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL2Column {
                get {
                    return this.columnPERMANENT_REL2;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL3Column {
                get {
                    return this.columnPERMANENT_REL3;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL4Column {
                get {
                    return this.columnPERMANENT_REL4;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL5Column {
                get {
                    return this.columnPERMANENT_REL5;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL6Column {
                get {
                    return this.columnPERMANENT_REL6;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL7Column {
                get {
                    return this.columnPERMANENT_REL7;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL8Column {
                get {
                    return this.columnPERMANENT_REL8;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL9Column {
                get {
                    return this.columnPERMANENT_REL9;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL10Column {
                get {
                    return this.columnPERMANENT_REL10;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL11Column {
                get {
                    return this.columnPERMANENT_REL11;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL12Column {
                get {
                    return this.columnPERMANENT_REL12;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL13Column {
                get {
                    return this.columnPERMANENT_REL13;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL14Column {
                get {
                    return this.columnPERMANENT_REL14;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL15Column {
                get {
                    return this.columnPERMANENT_REL15;
                }
            }
            
            internal global::System.Data.DataColumn PERMANENT_REL16Column {
                get {
                    return this.columnPERMANENT_REL16;
                }
            }
            
            internal global::System.Data.DataColumn PERIODE_TCYColumn {
                get {
                    return this.columnPERIODE_TCY;
                }
            }
            
            internal global::System.Data.DataColumn AUX1_USEColumn {
                get {
                    return this.columnAUX1_USE;
                }
            }
            
            internal global::System.Data.DataColumn AUX2_USEColumn {
                get {
                    return this.columnAUX2_USE;
                }
            }
            
            internal global::System.Data.DataColumn AUX3_USEColumn {
                get {
                    return this.columnAUX3_USE;
                }
            }
            
            internal global::System.Data.DataColumn AUX4_USEColumn {
                get {
                    return this.columnAUX4_USE;
                }
            }
            
            internal global::System.Data.DataColumn AP_USEColumn {
                get {
                    return this.columnAP_USE;
                }
            }
            
            internal global::System.Data.DataColumn ANTI_STROBOColumn {
                get {
                    return this.columnANTI_STROBO;
                }
            }
            
            public CARTES_SYNTHESERow this[int index] {
                get {
                    return ((CARTES_SYNTHESERow)(this.Rows[index]));
                }
            }
            
            public event CARTES_SYNTHESERowChangeEventHandler CARTES_SYNTHESERowChanged;
            
            public event CARTES_SYNTHESERowChangeEventHandler CARTES_SYNTHESERowChanging;
            
            public event CARTES_SYNTHESERowChangeEventHandler CARTES_SYNTHESERowDeleted;
            
            public event CARTES_SYNTHESERowChangeEventHandler CARTES_SYNTHESERowDeleting;
            
            public void AddCARTES_SYNTHESERow(CARTES_SYNTHESERow row) {
                this.Rows.Add(row);
            }
            
            public CARTES_SYNTHESERow AddCARTES_SYNTHESERow(int ID, string IDRESEAU, string IDSITE, string IDCLIENT, bool EXTENSION, bool NONF_REL1, bool NONF_REL2, bool NONF_REL3, bool NONF_REL4, bool NONF_REL5, bool NONF_REL6, bool NONF_REL7, bool NONF_REL8, bool NONF_REL9, bool NONF_REL10, bool NONF_REL11, bool NONF_REL12, bool NONF_REL13, bool NONF_REL14, bool NONF_REL15, bool NONF_REL16, int ADRESSE, string LIBELLE, byte VAL_REL1, byte VAL_REL2, byte VAL_REL3, byte VAL_REL4, byte VAL_REL5, byte VAL_REL6, byte VAL_REL7, byte VAL_REL8, byte VAL_REL9, byte VAL_REL10, byte VAL_REL11, byte VAL_REL12, byte VAL_REL13, byte VAL_REL14, byte VAL_REL15, byte VAL_REL16, bool PERMANENT_REL1, bool PERMANENT_REL2, bool PERMANENT_REL3, bool PERMANENT_REL4, bool PERMANENT_REL5, bool PERMANENT_REL6, bool PERMANENT_REL7, bool PERMANENT_REL8, bool PERMANENT_REL9, bool PERMANENT_REL10, bool PERMANENT_REL11, bool PERMANENT_REL12, bool PERMANENT_REL13, bool PERMANENT_REL14, bool PERMANENT_REL15, bool PERMANENT_REL16, int PERIODE_TCY, bool AUX1_USE, bool AUX2_USE, bool AUX3_USE, bool AUX4_USE, bool AP_USE, bool ANTI_STROBO) {
                CARTES_SYNTHESERow rowCARTES_SYNTHESERow = ((CARTES_SYNTHESERow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        IDRESEAU,
                        IDSITE,
                        IDCLIENT,
                        EXTENSION,
                        NONF_REL1,
                        NONF_REL2,
                        NONF_REL3,
                        NONF_REL4,
                        NONF_REL5,
                        NONF_REL6,
                        NONF_REL7,
                        NONF_REL8,
                        NONF_REL9,
                        NONF_REL10,
                        NONF_REL11,
                        NONF_REL12,
                        NONF_REL13,
                        NONF_REL14,
                        NONF_REL15,
                        NONF_REL16,
                        ADRESSE,
                        LIBELLE,
                        VAL_REL1,
                        VAL_REL2,
                        VAL_REL3,
                        VAL_REL4,
                        VAL_REL5,
                        VAL_REL6,
                        VAL_REL7,
                        VAL_REL8,
                        VAL_REL9,
                        VAL_REL10,
                        VAL_REL11,
                        VAL_REL12,
                        VAL_REL13,
                        VAL_REL14,
                        VAL_REL15,
                        VAL_REL16,
                        PERMANENT_REL1,
                        PERMANENT_REL2,
                        PERMANENT_REL3,
                        PERMANENT_REL4,
                        PERMANENT_REL5,
                        PERMANENT_REL6,
                        PERMANENT_REL7,
                        PERMANENT_REL8,
                        PERMANENT_REL9,
                        PERMANENT_REL10,
                        PERMANENT_REL11,
                        PERMANENT_REL12,
                        PERMANENT_REL13,
                        PERMANENT_REL14,
                        PERMANENT_REL15,
                        PERMANENT_REL16,
                        PERIODE_TCY,
                        AUX1_USE,
                        AUX2_USE,
                        AUX3_USE,
                        AUX4_USE,
                        AP_USE,
                        ANTI_STROBO};
                rowCARTES_SYNTHESERow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCARTES_SYNTHESERow);
                return rowCARTES_SYNTHESERow;
            }
            
            public CARTES_SYNTHESERow FindByIDIDRESEAUIDSITEIDCLIENT(int ID, string IDRESEAU, string IDSITE, string IDCLIENT) {
                return ((CARTES_SYNTHESERow)(this.Rows.Find(new object[] {
                            ID,
                            IDRESEAU,
                            IDSITE,
                            IDCLIENT})));
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                CARTES_SYNTHESEDataTable cln = ((CARTES_SYNTHESEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CARTES_SYNTHESEDataTable();
            }
            
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnIDRESEAU = base.Columns["IDRESEAU"];
                this.columnIDSITE = base.Columns["IDSITE"];
                this.columnIDCLIENT = base.Columns["IDCLIENT"];
                this.columnEXTENSION = base.Columns["EXTENSION"];
                this.columnNONF_REL1 = base.Columns["NONF_REL1"];
                this.columnNONF_REL2 = base.Columns["NONF_REL2"];
                this.columnNONF_REL3 = base.Columns["NONF_REL3"];
                this.columnNONF_REL4 = base.Columns["NONF_REL4"];
                this.columnNONF_REL5 = base.Columns["NONF_REL5"];
                this.columnNONF_REL6 = base.Columns["NONF_REL6"];
                this.columnNONF_REL7 = base.Columns["NONF_REL7"];
                this.columnNONF_REL8 = base.Columns["NONF_REL8"];
                this.columnNONF_REL9 = base.Columns["NONF_REL9"];
                this.columnNONF_REL10 = base.Columns["NONF_REL10"];
                this.columnNONF_REL11 = base.Columns["NONF_REL11"];
                this.columnNONF_REL12 = base.Columns["NONF_REL12"];
                this.columnNONF_REL13 = base.Columns["NONF_REL13"];
                this.columnNONF_REL14 = base.Columns["NONF_REL14"];
                this.columnNONF_REL15 = base.Columns["NONF_REL15"];
                this.columnNONF_REL16 = base.Columns["NONF_REL16"];
                this.columnADRESSE = base.Columns["ADRESSE"];
                this.columnLIBELLE = base.Columns["LIBELLE"];
                this.columnVAL_REL1 = base.Columns["VAL_REL1"];
                this.columnVAL_REL2 = base.Columns["VAL_REL2"];
                this.columnVAL_REL3 = base.Columns["VAL_REL3"];
                this.columnVAL_REL4 = base.Columns["VAL_REL4"];
                this.columnVAL_REL5 = base.Columns["VAL_REL5"];
                this.columnVAL_REL6 = base.Columns["VAL_REL6"];
                this.columnVAL_REL7 = base.Columns["VAL_REL7"];
                this.columnVAL_REL8 = base.Columns["VAL_REL8"];
                this.columnVAL_REL9 = base.Columns["VAL_REL9"];
                this.columnVAL_REL10 = base.Columns["VAL_REL10"];
                this.columnVAL_REL11 = base.Columns["VAL_REL11"];
                this.columnVAL_REL12 = base.Columns["VAL_REL12"];
                this.columnVAL_REL13 = base.Columns["VAL_REL13"];
                this.columnVAL_REL14 = base.Columns["VAL_REL14"];
                this.columnVAL_REL15 = base.Columns["VAL_REL15"];
                this.columnVAL_REL16 = base.Columns["VAL_REL16"];
                this.columnPERMANENT_REL1 = base.Columns["PERMANENT_REL1"];
                this.columnPERMANENT_REL2 = base.Columns["PERMANENT_REL2"];
                this.columnPERMANENT_REL3 = base.Columns["PERMANENT_REL3"];
                this.columnPERMANENT_REL4 = base.Columns["PERMANENT_REL4"];
                this.columnPERMANENT_REL5 = base.Columns["PERMANENT_REL5"];
                this.columnPERMANENT_REL6 = base.Columns["PERMANENT_REL6"];
                this.columnPERMANENT_REL7 = base.Columns["PERMANENT_REL7"];
                this.columnPERMANENT_REL8 = base.Columns["PERMANENT_REL8"];
                this.columnPERMANENT_REL9 = base.Columns["PERMANENT_REL9"];
                this.columnPERMANENT_REL10 = base.Columns["PERMANENT_REL10"];
                this.columnPERMANENT_REL11 = base.Columns["PERMANENT_REL11"];
                this.columnPERMANENT_REL12 = base.Columns["PERMANENT_REL12"];
                this.columnPERMANENT_REL13 = base.Columns["PERMANENT_REL13"];
                this.columnPERMANENT_REL14 = base.Columns["PERMANENT_REL14"];
                this.columnPERMANENT_REL15 = base.Columns["PERMANENT_REL15"];
                this.columnPERMANENT_REL16 = base.Columns["PERMANENT_REL16"];
                this.columnPERIODE_TCY = base.Columns["PERIODE_TCY"];
                this.columnAUX1_USE = base.Columns["AUX1_USE"];
                this.columnAUX2_USE = base.Columns["AUX2_USE"];
                this.columnAUX3_USE = base.Columns["AUX3_USE"];
                this.columnAUX4_USE = base.Columns["AUX4_USE"];
                this.columnAP_USE = base.Columns["AP_USE"];
                this.columnANTI_STROBO = base.Columns["ANTI_STROBO"];
            }
            
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnIDRESEAU = new global::System.Data.DataColumn("IDRESEAU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDRESEAU);
                this.columnIDSITE = new global::System.Data.DataColumn("IDSITE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDSITE);
                this.columnIDCLIENT = new global::System.Data.DataColumn("IDCLIENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDCLIENT);
                this.columnEXTENSION = new global::System.Data.DataColumn("EXTENSION", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXTENSION);
                this.columnNONF_REL1 = new global::System.Data.DataColumn("NONF_REL1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL1);
                this.columnNONF_REL2 = new global::System.Data.DataColumn("NONF_REL2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL2);
                this.columnNONF_REL3 = new global::System.Data.DataColumn("NONF_REL3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL3);
                this.columnNONF_REL4 = new global::System.Data.DataColumn("NONF_REL4", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL4);
                this.columnNONF_REL5 = new global::System.Data.DataColumn("NONF_REL5", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL5);
                this.columnNONF_REL6 = new global::System.Data.DataColumn("NONF_REL6", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL6);
                this.columnNONF_REL7 = new global::System.Data.DataColumn("NONF_REL7", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL7);
                this.columnNONF_REL8 = new global::System.Data.DataColumn("NONF_REL8", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL8);
                this.columnNONF_REL9 = new global::System.Data.DataColumn("NONF_REL9", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL9);
                this.columnNONF_REL10 = new global::System.Data.DataColumn("NONF_REL10", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL10);
                this.columnNONF_REL11 = new global::System.Data.DataColumn("NONF_REL11", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL11);
                this.columnNONF_REL12 = new global::System.Data.DataColumn("NONF_REL12", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL12);
                this.columnNONF_REL13 = new global::System.Data.DataColumn("NONF_REL13", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL13);
                this.columnNONF_REL14 = new global::System.Data.DataColumn("NONF_REL14", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL14);
                this.columnNONF_REL15 = new global::System.Data.DataColumn("NONF_REL15", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL15);
                this.columnNONF_REL16 = new global::System.Data.DataColumn("NONF_REL16", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNONF_REL16);
                this.columnADRESSE = new global::System.Data.DataColumn("ADRESSE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADRESSE);
                this.columnLIBELLE = new global::System.Data.DataColumn("LIBELLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLIBELLE);
                this.columnVAL_REL1 = new global::System.Data.DataColumn("VAL_REL1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL1);
                this.columnVAL_REL2 = new global::System.Data.DataColumn("VAL_REL2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL2);
                this.columnVAL_REL3 = new global::System.Data.DataColumn("VAL_REL3", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL3);
                this.columnVAL_REL4 = new global::System.Data.DataColumn("VAL_REL4", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL4);
                this.columnVAL_REL5 = new global::System.Data.DataColumn("VAL_REL5", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL5);
                this.columnVAL_REL6 = new global::System.Data.DataColumn("VAL_REL6", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL6);
                this.columnVAL_REL7 = new global::System.Data.DataColumn("VAL_REL7", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL7);
                this.columnVAL_REL8 = new global::System.Data.DataColumn("VAL_REL8", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL8);
                this.columnVAL_REL9 = new global::System.Data.DataColumn("VAL_REL9", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL9);
                this.columnVAL_REL10 = new global::System.Data.DataColumn("VAL_REL10", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL10);
                this.columnVAL_REL11 = new global::System.Data.DataColumn("VAL_REL11", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL11);
                this.columnVAL_REL12 = new global::System.Data.DataColumn("VAL_REL12", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL12);
                this.columnVAL_REL13 = new global::System.Data.DataColumn("VAL_REL13", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL13);
                this.columnVAL_REL14 = new global::System.Data.DataColumn("VAL_REL14", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL14);
                this.columnVAL_REL15 = new global::System.Data.DataColumn("VAL_REL15", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL15);
                this.columnVAL_REL16 = new global::System.Data.DataColumn("VAL_REL16", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVAL_REL16);
                this.columnPERMANENT_REL1 = new global::System.Data.DataColumn("PERMANENT_REL1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL1);
                this.columnPERMANENT_REL2 = new global::System.Data.DataColumn("PERMANENT_REL2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL2);
                this.columnPERMANENT_REL3 = new global::System.Data.DataColumn("PERMANENT_REL3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL3);
                this.columnPERMANENT_REL4 = new global::System.Data.DataColumn("PERMANENT_REL4", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL4);
                this.columnPERMANENT_REL5 = new global::System.Data.DataColumn("PERMANENT_REL5", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL5);
                this.columnPERMANENT_REL6 = new global::System.Data.DataColumn("PERMANENT_REL6", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL6);
                this.columnPERMANENT_REL7 = new global::System.Data.DataColumn("PERMANENT_REL7", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL7);
                this.columnPERMANENT_REL8 = new global::System.Data.DataColumn("PERMANENT_REL8", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL8);
                this.columnPERMANENT_REL9 = new global::System.Data.DataColumn("PERMANENT_REL9", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL9);
                this.columnPERMANENT_REL10 = new global::System.Data.DataColumn("PERMANENT_REL10", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL10);
                this.columnPERMANENT_REL11 = new global::System.Data.DataColumn("PERMANENT_REL11", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL11);
                this.columnPERMANENT_REL12 = new global::System.Data.DataColumn("PERMANENT_REL12", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL12);
                this.columnPERMANENT_REL13 = new global::System.Data.DataColumn("PERMANENT_REL13", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL13);
                this.columnPERMANENT_REL14 = new global::System.Data.DataColumn("PERMANENT_REL14", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL14);
                this.columnPERMANENT_REL15 = new global::System.Data.DataColumn("PERMANENT_REL15", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL15);
                this.columnPERMANENT_REL16 = new global::System.Data.DataColumn("PERMANENT_REL16", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERMANENT_REL16);
                this.columnPERIODE_TCY = new global::System.Data.DataColumn("PERIODE_TCY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPERIODE_TCY);
                this.columnAUX1_USE = new global::System.Data.DataColumn("AUX1_USE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAUX1_USE);
                this.columnAUX2_USE = new global::System.Data.DataColumn("AUX2_USE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAUX2_USE);
                this.columnAUX3_USE = new global::System.Data.DataColumn("AUX3_USE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAUX3_USE);
                this.columnAUX4_USE = new global::System.Data.DataColumn("AUX4_USE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAUX4_USE);
                this.columnAP_USE = new global::System.Data.DataColumn("AP_USE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAP_USE);
                this.columnANTI_STROBO = new global::System.Data.DataColumn("ANTI_STROBO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANTI_STROBO);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("DataConfKey9", new global::System.Data.DataColumn[] {
                                this.columnID,
                                this.columnIDRESEAU,
                                this.columnIDSITE,
                                this.columnIDCLIENT}, true));
                this.columnID.AllowDBNull = false;
                this.columnIDRESEAU.AllowDBNull = false;
                this.columnIDSITE.AllowDBNull = false;
                this.columnIDCLIENT.AllowDBNull = false;
            }
            
            public CARTES_SYNTHESERow NewCARTES_SYNTHESERow() {
                return ((CARTES_SYNTHESERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CARTES_SYNTHESERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CARTES_SYNTHESERow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CARTES_SYNTHESERowChanged != null)) {
                    this.CARTES_SYNTHESERowChanged(this, new CARTES_SYNTHESERowChangeEvent(((CARTES_SYNTHESERow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CARTES_SYNTHESERowChanging != null)) {
                    this.CARTES_SYNTHESERowChanging(this, new CARTES_SYNTHESERowChangeEvent(((CARTES_SYNTHESERow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CARTES_SYNTHESERowDeleted != null)) {
                    this.CARTES_SYNTHESERowDeleted(this, new CARTES_SYNTHESERowChangeEvent(((CARTES_SYNTHESERow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CARTES_SYNTHESERowDeleting != null)) {
                    this.CARTES_SYNTHESERowDeleting(this, new CARTES_SYNTHESERowChangeEvent(((CARTES_SYNTHESERow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveCARTES_SYNTHESERow(CARTES_SYNTHESERow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class CARTES_SYNTHESERow : global::System.Data.DataRow {

            private CARTES_SYNTHESEDataTable tableCARTES_SYNTHESE;

            internal CARTES_SYNTHESERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCARTES_SYNTHESE = ((CARTES_SYNTHESEDataTable)(this.Table));
            }

            public int ID {
                get {
                    return ((int)(this[this.tableCARTES_SYNTHESE.IDColumn]));
                }
                set {
                    this[this.tableCARTES_SYNTHESE.IDColumn] = value;
                }
            }
            
            public string IDRESEAU {
                get {
                    return ((string)(this[this.tableCARTES_SYNTHESE.IDRESEAUColumn]));
                }
                set {
                    this[this.tableCARTES_SYNTHESE.IDRESEAUColumn] = value;
                }
            }
            
            public string IDSITE {
                get {
                    return ((string)(this[this.tableCARTES_SYNTHESE.IDSITEColumn]));
                }
                set {
                    this[this.tableCARTES_SYNTHESE.IDSITEColumn] = value;
                }
            }
            
            public string IDCLIENT {
                get {
                    return ((string)(this[this.tableCARTES_SYNTHESE.IDCLIENTColumn]));
                }
                set {
                    this[this.tableCARTES_SYNTHESE.IDCLIENTColumn] = value;
                }
            }
            
            public bool EXTENSION {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.EXTENSIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.EXTENSIONColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
