namespace VELVETEC.Reports {
    
    
    public partial class DataConf : global::System.Data.DataSet {
        
        private ALARMES_CARTES_AUXILAIRESDataTable tableALARMES_CARTES_AUXILAIRES;
        
        private ALARMES_CARTES_EMISSIONDataTable tableALARMES_CARTES_EMISSION;
        
        private ALARMES_CARTES_RECEPTIONDataTable tableALARMES_CARTES_RECEPTION;
        
        private ALARMES_CARTES_SYNTHESEDataTable tableALARMES_CARTES_SYNTHESE;
        
        private ALARMES_ZONESDataTable tableALARMES_ZONES;
        
        private CARTES_SYNTHESEDataTable tableCARTES_SYNTHESE;
        
        private RESEAUXDataTable tableRESEAUX;
        
        private SITESDataTable tableSITES;
        
        private ZONEBARDataTable tableZONEBAR;
        
        public DataConf() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public ALARMES_CARTES_AUXILAIRESDataTable ALARMES_CARTES_AUXILAIRES {
            get {
                return this.tableALARMES_CARTES_AUXILAIRES;
            }
        }
        
        public ALARMES_CARTES_EMISSIONDataTable ALARMES_CARTES_EMISSION {
            get {
                return this.tableALARMES_CARTES_EMISSION;
            }
        }
        
        public ALARMES_CARTES_RECEPTIONDataTable ALARMES_CARTES_RECEPTION {
            get {
                return this.tableALARMES_CARTES_RECEPTION;
            }
        }
        
        public ALARMES_CARTES_SYNTHESEDataTable ALARMES_CARTES_SYNTHESE {
            get {
                return this.tableALARMES_CARTES_SYNTHESE;
            }
        }
        
        public ALARMES_ZONESDataTable ALARMES_ZONES {
            get {
                return this.tableALARMES_ZONES;
            }
        }
        
        public CARTES_SYNTHESEDataTable CARTES_SYNTHESE {
            get {
                return this.tableCARTES_SYNTHESE;
            }
        }
        
        public RESEAUXDataTable RESEAUX {
            get {
                return this.tableRESEAUX;
            }
        }
        
        public SITESDataTable SITES {
            get {
                return this.tableSITES;
            }
        }
        
        public ZONEBARDataTable ZONEBAR {
            get {
                return this.tableZONEBAR;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DataConf";
            this.Namespace = "http://tempuri.org/DataConf.xsd";
            this.tableALARMES_CARTES_AUXILAIRES = new ALARMES_CARTES_AUXILAIRESDataTable();
            base.Tables.Add(this.tableALARMES_CARTES_AUXILAIRES);
            this.tableALARMES_CARTES_EMISSION = new ALARMES_CARTES_EMISSIONDataTable();
            base.Tables.Add(this.tableALARMES_CARTES_EMISSION);
            this.tableALARMES_CARTES_RECEPTION = new ALARMES_CARTES_RECEPTIONDataTable();
            base.Tables.Add(this.tableALARMES_CARTES_RECEPTION);
            this.tableALARMES_CARTES_SYNTHESE = new ALARMES_CARTES_SYNTHESEDataTable();
            base.Tables.Add(this.tableALARMES_CARTES_SYNTHESE);
            this.tableALARMES_ZONES = new ALARMES_ZONESDataTable();
            base.Tables.Add(this.tableALARMES_ZONES);
            this.tableCARTES_SYNTHESE = new CARTES_SYNTHESEDataTable();
            base.Tables.Add(this.tableCARTES_SYNTHESE);
            this.tableRESEAUX = new RESEAUXDataTable();
            base.Tables.Add(this.tableRESEAUX);
            this.tableSITES = new SITESDataTable();
            base.Tables.Add(this.tableSITES);
            this.tableZONEBAR = new ZONEBARDataTable();
            base.Tables.Add(this.tableZONEBAR);
        }
        
        public partial class CARTES_SYNTHESEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnIDRESEAU;
            
            private global::System.Data.DataColumn columnIDSITE;
            
            private global::System.Data.DataColumn columnIDCLIENT;
            
            private global::System.Data.DataColumn columnEXTENSION;
            
            private global::System.Data.DataColumn columnNONF_REL1;
            
            private global::System.Data.DataColumn columnNONF_REL2;
            
            private global::System.Data.DataColumn columnNONF_REL3;
            
            private global::System.Data.DataColumn columnNONF_REL4;
            
            private global::System.Data.DataColumn columnNONF_REL5;
            
            private global::System.Data.DataColumn columnNONF_REL6;
            
            private global::System.Data.DataColumn columnNONF_REL7;
            
            private global::System.Data.DataColumn columnNONF_REL8;
            
            private global::System.Data.DataColumn columnNONF_REL9;
            
            private global::System.Data.DataColumn columnNONF_REL10;
            
            private global::System.Data.DataColumn columnNONF_REL11;
            
            private global::System.Data.DataColumn columnNONF_REL12;
            
            private global::System.Data.DataColumn columnNONF_REL13;
            
            private global::System.Data.DataColumn columnNONF_REL14;
            
            private global::System.Data.DataColumn columnNONF_REL15;
            
            private global::System.Data.DataColumn columnNONF_REL16;
            
            private global::System.Data.DataColumn columnADRESSE;
            
            private global::System.Data.DataColumn columnLIBELLE;
            
            private global::System.Data.DataColumn columnVAL_REL1;
            
            private global::System.Data.DataColumn columnVAL_REL2;
            
            private global::System.Data.DataColumn columnVAL_REL3;
            
            private global::System.Data.DataColumn columnVAL_REL4;
            
            private global::System.Data.DataColumn columnVAL_REL5;
            
            private global::System.Data.DataColumn columnVAL_REL6;
            
            private global::System.Data.DataColumn columnVAL_REL7;
            
            private global::System.Data.DataColumn columnVAL_REL8;
            
            private global::System.Data.DataColumn columnVAL_REL9;
            
            private global::System.Data.DataColumn columnVAL_REL10;
            
            private global::System.Data.DataColumn columnVAL_REL11;
            
            private global::System.Data.DataColumn columnVAL_REL12;
            
            private global::System.Data.DataColumn columnVAL_REL13;
            
            private global::System.Data.DataColumn columnVAL_REL14;
            
            private global::System.Data.DataColumn columnVAL_REL15;
            
            private global::System.Data.DataColumn columnVAL_REL16;
            
            private global::System.Data.DataColumn columnPERMANENT_REL1;
            
            private global::System.Data.DataColumn columnPERMANENT_REL2;
            
            private global::System.Data.DataColumn columnPERMANENT_REL3;
            
            private global::System.Data.DataColumn columnPERMANENT_REL4;
            
            private global::System.Data.DataColumn columnPERMANENT_REL5;
            
            private global::System.Data.DataColumn columnPERMANENT_REL6;
            
            private global::System.Data.DataColumn columnPERMANENT_REL7;
            
            private global::System.Data.DataColumn columnPERMANENT_REL8;
            
            private global::System.Data.DataColumn columnPERMANENT_REL9;
            
            private global::System.Data.DataColumn columnPERMANENT_REL10;
            
            private global::System.Data.DataColumn columnPERMANENT_REL11;
            
            private global::System.Data.DataColumn columnPERMANENT_REL12;
            
            private global::System.Data.DataColumn columnPERMANENT_REL13;
            
            private global::System.Data.DataColumn columnPERMANENT_REL14;
            
            private global::System.Data.DataColumn columnPERMANENT_REL15;
            
            private global::System.Data.DataColumn columnPERMANENT_REL16;
            
            private global::System.Data.DataColumn columnPERIODE_TCY;
            
            private global::System.Data.DataColumn columnAUX1_USE;
            
            private global::System.Data.DataColumn columnAUX2_USE;
            
            private global::System.Data.DataColumn columnAUX3_USE;
            
            private global::System.Data.DataColumn columnAUX4_USE;
            
            private global::System.Data.DataColumn columnAP_USE;
            
            private global::System.Data.DataColumn columnANTI_STROBO;
            
            internal CARTES_SYNTHESEDataTable() : 
                    base("CARTES_SYNTHESE") {
                this.InitClass();
            }
            
            internal global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            internal global::System.Data.DataColumn IDRESEAUColumn {
                get {
                    return this.columnIDRESEAU;
                }
            }
            
            internal global::System.Data.DataColumn IDSITEColumn {
                get {
                    return this.columnIDSITE;
                }
            }
            
            internal global::System.Data.DataColumn IDCLIENTColumn {
                get {
                    return this.columnIDCLIENT;
                }
            }
            
            internal global::System.Data.DataColumn EXTENSIONColumn {
                get {
                    return this.columnEXTENSION;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL1Column {
                get {
                    return this.columnNONF_REL1;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL2Column {
                get {
                    return this.columnNONF_REL2;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL3Column {
                get {
                    return this.columnNONF_REL3;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL4Column {
                get {
                    return this.columnNONF_REL4;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL5Column {
                get {
                    return this.columnNONF_REL5;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL6Column {
                get {
                    return this.columnNONF_REL6;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL7Column {
                get {
                    return this.columnNONF_REL7;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL8Column {
                get {
                    return this.columnNONF_REL8;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL9Column {
                get {
                    return this.columnNONF_REL9;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL10Column {
                get {
                    return this.columnNONF_REL10;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL11Column {
                get {
                    return this.columnNONF_REL11;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL12Column {
                get {
                    return this.columnNONF_REL12;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL13Column {
                get {
                    return this.columnNONF_REL13;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL14Column {
                get {
                    return this.columnNONF_REL14;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL15Column {
                get {
                    return this.columnNONF_REL15;
                }
            }
            
            internal global::System.Data.DataColumn NONF_REL16Column {
                get {
                    return this.columnNONF_REL16;
                }
            }
            
            internal global::System.Data.DataColumn ADRESSEColumn {
                get {
                    return this.columnADRESSE;
                }
            }
            
            internal global::System.Data.DataColumn LIBELLEColumn {
                get {
                    return this.columnLIBELLE;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL1Column {
                get {
                    return this.columnVAL_REL1;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL2Column {
                get {
                    return this.columnVAL_REL2;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL3Column {
                get {
                    return this.columnVAL_REL3;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL4Column {
                get {
                    return this.columnVAL_REL4;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL5Column {
                get {
                    return this.columnVAL_REL5;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL6Column {
                get {
                    return this.columnVAL_REL6;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL7Column {
                get {
                    return this.columnVAL_REL7;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL8Column {
                get {
                    return this.columnVAL_REL8;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL9Column {
                get {
                    return this.columnVAL_REL9;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL10Column {
                get {
                    return this.columnVAL_REL10;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL11Column {
                get {
                    return this.columnVAL_REL11;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL12Column {
                get {
                    return this.columnVAL_REL12;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL13Column {
                get {
                    return this.columnVAL_REL13;
                }
            }
            
            internal global::System.Data.DataColumn VAL_REL14Column {
                get {
                    return this.columnVAL_REL14;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class ALARMES_CARTES_AUXILAIRESDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnIDRESEAU;
            
            private global::System.Data.DataColumn columnIDSITE;
            
            private global::System.Data.DataColumn columnIDCLIENT;
            
            private global::System.Data.DataColumn columnINDEX_LIST;
            
            private global::System.Data.DataColumn columnIDCARTESYNTHESE;
            
            private global::System.Data.DataColumn columnR1;
            
            private global::System.Data.DataColumn columnR2;
            
            private global::System.Data.DataColumn columnR3;
            
            private global::System.Data.DataColumn columnR4;
            
            private global::System.Data.DataColumn columnR5;
            
            private global::System.Data.DataColumn columnR6;
            
            private global::System.Data.DataColumn columnR7;
            
            private global::System.Data.DataColumn columnR8;
            
            private global::System.Data.DataColumn columnR9;
            
            private global::System.Data.DataColumn columnR10;
            
            private global::System.Data.DataColumn columnR11;
            
            private global::System.Data.DataColumn columnR12;
            
            private global::System.Data.DataColumn columnR13;
            
            private global::System.Data.DataColumn columnR14;
            
            private global::System.Data.DataColumn columnR15;
            
            private global::System.Data.DataColumn columnR16;
            
            internal ALARMES_CARTES_AUXILAIRESDataTable() : 
                    base("ALARMES_CARTES_AUXILAIRES") {
                this.InitClass();
            }
            
            internal global::System.Data.DataColumn R1Column {
                get {
                    return this.columnR1;
                }
            }
            
            internal global::System.Data.DataColumn R2Column {
                get {
                    return this.columnR2;
                }
            }
            
            internal global::System.Data.DataColumn R3Column {
                get {
                    return this.columnR3;
                }
            }
            
            internal global::System.Data.DataColumn R4Column {
                get {
                    return this.columnR4;
                }
            }
            
            internal global::System.Data.DataColumn R5Column {
                get {
                    return this.columnR5;
                }
            }
            
            internal global::System.Data.DataColumn R6Column {
                get {
                    return this.columnR6;
                }
            }
            
            internal global::System.Data.DataColumn R7Column {
                get {
                    return this.columnR7;
                }
            }
            
            internal global::System.Data.DataColumn R8Column {
                get {
                    return this.columnR8;
                }
            }
            
            internal global::System.Data.DataColumn R9Column {
                get {
                    return this.columnR9;
                }
            }
            
            internal global::System.Data.DataColumn R10Column {
                get {
                    return this.columnR10;
                }
            }
            
            internal global::System.Data.DataColumn R11Column {
                get {
                    return this.columnR11;
                }
            }
            
            internal global::System.Data.DataColumn R12Column {
                get {
                    return this.columnR12;
                }
            }
            
            internal global::System.Data.DataColumn R13Column {
                get {
                    return this.columnR13;
                }
            }
            
            internal global::System.Data.DataColumn R14Column {
                get {
                    return this.columnR14;
                }
            }
            
            internal global::System.Data.DataColumn R15Column {
                get {
                    return this.columnR15;
                }
            }
            
            internal global::System.Data.DataColumn R16Column {
                get {
                    return this.columnR16;
                }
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
                this.columnINDEX_LIST = new global::System.Data.DataColumn("INDEX_LIST", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINDEX_LIST);
                this.columnIDCARTESYNTHESE = new global::System.Data.DataColumn("IDCARTESYNTHESE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDCARTESYNTHESE);
                this.columnR1 = new global::System.Data.DataColumn("R1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR1);
                this.columnR2 = new global::System.Data.DataColumn("R2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR2);
                this.columnR3 = new global::System.Data.DataColumn("R3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR3);
                this.columnR4 = new global::System.Data.DataColumn("R4", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR4);
                this.columnR5 = new global::System.Data.DataColumn("R5", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR5);
                this.columnR6 = new global::System.Data.DataColumn("R6", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR6);
                this.columnR7 = new global::System.Data.DataColumn("R7", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR7);
                this.columnR8 = new global::System.Data.DataColumn("R8", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR8);
                this.columnR9 = new global::System.Data.DataColumn("R9", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR9);
                this.columnR10 = new global::System.Data.DataColumn("R10", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR10);
                this.columnR11 = new global::System.Data.DataColumn("R11", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR11);
                this.columnR12 = new global::System.Data.DataColumn("R12", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR12);
                this.columnR13 = new global::System.Data.DataColumn("R13", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR13);
                this.columnR14 = new global::System.Data.DataColumn("R14", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR14);
                this.columnR15 = new global::System.Data.DataColumn("R15", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR15);
                this.columnR16 = new global::System.Data.DataColumn("R16", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR16);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ALARMES_CARTES_AUXILAIRESRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ALARMES_CARTES_AUXILAIRESRow);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class ALARMES_CARTES_AUXILAIRESRow : global::System.Data.DataRow {
            
            private ALARMES_CARTES_AUXILAIRESDataTable tableALARMES_CARTES_AUXILAIRES;
            
            internal ALARMES_CARTES_AUXILAIRESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableALARMES_CARTES_AUXILAIRES = ((ALARMES_CARTES_AUXILAIRESDataTable)(this.Table));
            }
            
            public bool R1 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R1Column] = value;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class ALARMES_CARTES_EMISSIONDataTable : global::System.Data.DataTable {
            
            internal ALARMES_CARTES_EMISSIONDataTable() : 
                    base("ALARMES_CARTES_EMISSION") {
                this.InitClass();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDRESEAU", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDSITE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDCLIENT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("INDEX_LIST", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDCARTESYNTHESE", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R1", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R2", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R3", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R4", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R5", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R6", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R7", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R8", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R9", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R10", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R11", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R12", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R13", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R14", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R15", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R16", typeof(bool), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ALARMES_CARTES_EMISSIONRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ALARMES_CARTES_EMISSIONRow);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ALARMES_CARTES_EMISSIONRow : global::System.Data.DataRow {
            
            internal ALARMES_CARTES_EMISSIONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class ALARMES_CARTES_RECEPTIONDataTable : global::System.Data.DataTable {
            
            internal ALARMES_CARTES_RECEPTIONDataTable() : 
                    base("ALARMES_CARTES_RECEPTION") {
                this.InitClass();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDRESEAU", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDSITE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDCLIENT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("INDEX_LIST", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDCARTESYNTHESE", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R1", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R2", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R3", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R4", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R5", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R6", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R7", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R8", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R9", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R10", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R11", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R12", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R13", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R14", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R15", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R16", typeof(bool), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ALARMES_CARTES_RECEPTIONRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ALARMES_CARTES_RECEPTIONRow);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ALARMES_CARTES_RECEPTIONRow : global::System.Data.DataRow {
            
            internal ALARMES_CARTES_RECEPTIONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class ALARMES_CARTES_SYNTHESEDataTable : global::System.Data.DataTable {
            
            internal ALARMES_CARTES_SYNTHESEDataTable() : 
                    base("ALARMES_CARTES_SYNTHESE") {
                this.InitClass();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDRESEAU", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDSITE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDCLIENT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("INDEX_LIST", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDCARTESYNTHESE", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R1", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R2", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R3", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R4", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R5", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R6", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R7", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R8", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R9", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R10", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R11", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R12", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R13", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R14", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R15", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R16", typeof(bool), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ALARMES_CARTES_SYNTHESERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ALARMES_CARTES_SYNTHESERow);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ALARMES_CARTES_SYNTHESERow : global::System.Data.DataRow {
            
            internal ALARMES_CARTES_SYNTHESERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class ALARMES_ZONESDataTable : global::System.Data.DataTable {
            
            internal ALARMES_ZONESDataTable() : 
                    base("ALARMES_ZONES") {
                this.InitClass();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDRESEAU", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDSITE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDCLIENT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("INDEX_LIST", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDCARTESYNTHESE", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R1", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R2", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R3", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R4", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R5", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R6", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R7", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R8", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R9", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R10", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R11", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R12", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R13", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R14", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R15", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("R16", typeof(bool), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ALARMES_ZONESRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ALARMES_ZONESRow);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ALARMES_ZONESRow : global::System.Data.DataRow {
            
            internal ALARMES_ZONESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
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
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RESEAUXRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RESEAUXRow);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class RESEAUXRow : global::System.Data.DataRow {
            
            internal RESEAUXRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class SITESDataTable : global::System.Data.DataTable {
            
            internal SITESDataTable() : 
                    base("SITES") {
                this.InitClass();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("IDSITE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IDCLIENT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("COMMENTAIRES", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SITESRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SITESRow);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class SITESRow : global::System.Data.DataRow {
            
            internal SITESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class ZONEBARDataTable : global::System.Data.DataTable {
            
            internal ZONEBARDataTable() : 
                    base("ZONEBAR") {
                this.InitClass();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("IDZONE", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("COTE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("LIBELLE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ID_CARTE_EMISSION", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("GROUPE_CARTE_EMISSION", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ID_CARTE_RECEPTION", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("GROUPE_CARTE_RECEPTION", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("NB_FAISCEAUX", typeof(int), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZONEBARRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ZONEBARRow);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ZONEBARRow : global::System.Data.DataRow {
            
            internal ZONEBARRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ALARMES_CARTES_EMISSIONRowChangeEvent : global::System.EventArgs {
            
            private ALARMES_CARTES_EMISSIONRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public ALARMES_CARTES_EMISSIONRowChangeEvent(ALARMES_CARTES_EMISSIONRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ALARMES_CARTES_EMISSIONRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ALARMES_CARTES_RECEPTIONRowChangeEvent : global::System.EventArgs {
            
            private ALARMES_CARTES_RECEPTIONRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public ALARMES_CARTES_RECEPTIONRowChangeEvent(ALARMES_CARTES_RECEPTIONRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ALARMES_CARTES_RECEPTIONRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ALARMES_CARTES_SYNTHESERowChangeEvent : global::System.EventArgs {
            
            private ALARMES_CARTES_SYNTHESERow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public ALARMES_CARTES_SYNTHESERowChangeEvent(ALARMES_CARTES_SYNTHESERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ALARMES_CARTES_SYNTHESERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ALARMES_ZONESRowChangeEvent : global::System.EventArgs {
            
            private ALARMES_ZONESRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public ALARMES_ZONESRowChangeEvent(ALARMES_ZONESRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ALARMES_ZONESRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class CARTES_SYNTHESERowChangeEvent : global::System.EventArgs {
            
            private CARTES_SYNTHESERow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public CARTES_SYNTHESERowChangeEvent(CARTES_SYNTHESERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CARTES_SYNTHESERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class RESEAUXRowChangeEvent : global::System.EventArgs {
            
            private RESEAUXRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public RESEAUXRowChangeEvent(RESEAUXRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public RESEAUXRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class SITESRowChangeEvent : global::System.EventArgs {
            
            private SITESRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public SITESRowChangeEvent(SITESRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SITESRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ZONEBARRowChangeEvent : global::System.EventArgs {
            
            private ZONEBARRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public ZONEBARRowChangeEvent(ZONEBARRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ZONEBARRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
