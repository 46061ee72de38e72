namespace VELVETEC.Reports {
    public partial class DataConf : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ALARMES_CARTES_AUXILAIRESRow : global::System.Data.DataRow {
        
            public bool R2 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R2Column] = value;
                }
            }
            
            public bool R3 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R3Column] = value;
                }
            }
            
            public bool R4 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R4Column] = value;
                }
            }
            
            public bool R5 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R5Column] = value;
                }
            }
            
            public bool R6 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R6Column] = value;
                }
            }
            
            public bool R7 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R7Column] = value;
                }
            }
            
            public bool R8 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R8Column] = value;
                }
            }
            
            public bool R9 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R9Column] = value;
                }
            }
            
            public bool R10 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R10Column] = value;
                }
            }
            
            public bool R11 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R11Column] = value;
                }
            }
            
            public bool R12 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R12Column] = value;
                }
            }
            
            public bool R13 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R13Column] = value;
                }
            }
            
            public bool R14 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R14Column] = value;
                }
            }
            
            public bool R15 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R15Column] = value;
                }
            }
            
            public bool R16 {
                get {
                    try {
                        return ((bool)(this[this.tableALARMES_CARTES_AUXILAIRES.R16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableALARMES_CARTES_AUXILAIRES.R16Column] = value;
                }
            }
            
            public bool IsR1Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R1Column);
            }
            
            public void SetR1Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR2Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R2Column);
            }
            
            public void SetR2Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR3Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R3Column);
            }
            
            public void SetR3Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR4Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R4Column);
            }
            
            public void SetR4Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR5Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R5Column);
            }
            
            public void SetR5Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR6Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R6Column);
            }
            
            public void SetR6Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR7Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R7Column);
            }
            
            public void SetR7Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR8Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R8Column);
            }
            
            public void SetR8Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R8Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR9Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R9Column);
            }
            
            public void SetR9Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R9Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR10Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R10Column);
            }
            
            public void SetR10Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR11Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R11Column);
            }
            
            public void SetR11Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR12Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R12Column);
            }
            
            public void SetR12Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR13Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R13Column);
            }
            
            public void SetR13Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R13Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR14Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R14Column);
            }
            
            public void SetR14Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR15Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R15Column);
            }
            
            public void SetR15Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsR16Null() {
                return this.IsNull(this.tableALARMES_CARTES_AUXILAIRES.R16Column);
            }
            
            public void SetR16Null() {
                this[this.tableALARMES_CARTES_AUXILAIRES.R16Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ALARMES_CARTES_AUXILAIRESRowChangeEvent : global::System.EventArgs {
            
            private ALARMES_CARTES_AUXILAIRESRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public ALARMES_CARTES_AUXILAIRESRowChangeEvent(ALARMES_CARTES_AUXILAIRESRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        
            public ALARMES_CARTES_AUXILAIRESRow Row {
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
        
        /// <summary>
        ///Row event handler
        ///</summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Row</param>
        public delegate void ALARMES_CARTES_AUXILAIRESRowChangeEventHandler(object sender, ALARMES_CARTES_AUXILAIRESRowChangeEvent e);

        /// <summary>
        ///Row event handler
        ///</summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Row</param>
        public delegate void ALARMES_CARTES_EMISSIONRowChangeEventHandler(object sender, ALARMES_CARTES_EMISSIONRowChangeEvent e);

        /// <summary>
        ///Row event handler
        ///</summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Row</param>
        public delegate void ALARMES_CARTES_RECEPTIONRowChangeEventHandler(object sender, ALARMES_CARTES_RECEPTIONRowChangeEvent e);

        /// <summary>
        ///Row event handler
        ///</summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Row</param>
        public delegate void ALARMES_CARTES_SYNTHESERowChangeEventHandler(object sender, ALARMES_CARTES_SYNTHESERowChangeEvent e);

        /// <summary>
        ///Row event handler
        ///</summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Row</param>
        public delegate void ALARMES_ZONESRowChangeEventHandler(object sender, ALARMES_ZONESRowChangeEvent e);

        /// <summary>
        ///Row event handler
        ///</summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Row</param>
        public delegate void CARTES_SYNTHESERowChangeEventHandler(object sender, CARTES_SYNTHESERowChangeEvent e);

        /// <summary>
        ///Row event handler
        ///</summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Row</param>
        public delegate void RESEAUXRowChangeEventHandler(object sender, RESEAUXRowChangeEvent e);

        /// <summary>
        ///Row event handler
        ///</summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Row</param>
        public delegate void SITESRowChangeEventHandler(object sender, SITESRowChangeEvent e);

        /// <summary>
        ///Row event handler
        ///</summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event Row</param>
        public delegate void ZONEBARRowChangeEventHandler(object sender, ZONEBARRowChangeEvent e);
    }
}
