namespace VELVETEC.Reports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataConf : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CARTES_SYNTHESERow : global::System.Data.DataRow {
            
            public bool NONF_REL1 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL1Column] = value;
                }
            }
            
            public bool NONF_REL2 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL2Column] = value;
                }
            }
            
            public bool NONF_REL3 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL3Column] = value;
                }
            }
            
            public bool NONF_REL4 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL4Column] = value;
                }
            }
            
            public bool NONF_REL5 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL5Column] = value;
                }
            }
            
            public bool NONF_REL6 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL6Column] = value;
                }
            }
            
            public bool NONF_REL7 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL7Column] = value;
                }
            }
            
            public bool NONF_REL8 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL8Column] = value;
                }
            }
            
            public bool NONF_REL9 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL9Column] = value;
                }
            }
            
            public bool NONF_REL10 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL10Column] = value;
                }
            }
            
            public bool NONF_REL11 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL11Column] = value;
                }
            }
            
            public bool NONF_REL12 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL12Column] = value;
                }
            }
            
            public bool NONF_REL13 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL13Column] = value;
                }
            }
            
            public bool NONF_REL14 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL14Column] = value;
                }
            }
            
            public bool NONF_REL15 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL15Column] = value;
                }
            }
            
            public bool NONF_REL16 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.NONF_REL16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.NONF_REL16Column] = value;
                }
            }
            
            public int ADRESSE {
                get {
                    try {
                        return ((int)(this[this.tableCARTES_SYNTHESE.ADRESSEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.ADRESSEColumn] = value;
                }
            }
            
            public string LIBELLE {
                get {
                    try {
                        return ((string)(this[this.tableCARTES_SYNTHESE.LIBELLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.LIBELLEColumn] = value;
                }
            }
            
            public byte VAL_REL1 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL1Column] = value;
                }
            }
            
            public byte VAL_REL2 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL2Column] = value;
                }
            }
            
            public byte VAL_REL3 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL3Column] = value;
                }
            }
            
            public byte VAL_REL4 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL4Column] = value;
                }
            }
            
            public byte VAL_REL5 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL5Column] = value;
                }
            }
            
            public byte VAL_REL6 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL6Column] = value;
                }
            }
            
            public byte VAL_REL7 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL7Column] = value;
                }
            }
            
            public byte VAL_REL8 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL8Column] = value;
                }
            }
            
            public byte VAL_REL9 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL9Column] = value;
                }
            }
            
            public byte VAL_REL10 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL10Column] = value;
                }
            }
            
            public byte VAL_REL11 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL11Column] = value;
                }
            }
            
            public byte VAL_REL12 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL12Column] = value;
                }
            }
            
            public byte VAL_REL13 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL13Column] = value;
                }
            }
            
            public byte VAL_REL14 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL14Column] = value;
                }
            }
            
            public byte VAL_REL15 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL15Column] = value;
                }
            }
            
            public byte VAL_REL16 {
                get {
                    try {
                        return ((byte)(this[this.tableCARTES_SYNTHESE.VAL_REL16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.VAL_REL16Column] = value;
                }
            }
            
            public bool PERMANENT_REL1 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL1Column] = value;
                }
            }
            
            public bool PERMANENT_REL2 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL2Column] = value;
                }
            }
            
            public bool PERMANENT_REL3 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL3Column] = value;
                }
            }
            
            public bool PERMANENT_REL4 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL4Column] = value;
                }
            }
            
            public bool PERMANENT_REL5 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL5Column] = value;
                }
            }
            
            public bool PERMANENT_REL6 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL6Column] = value;
                }
            }
            
            public bool PERMANENT_REL7 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL7Column] = value;
                }
            }
            
            public bool PERMANENT_REL8 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL8Column] = value;
                }
            }
            
            public bool PERMANENT_REL9 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL9Column] = value;
                }
            }
            
            public bool PERMANENT_REL10 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL10Column] = value;
                }
            }
            
            public bool PERMANENT_REL11 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL11Column] = value;
                }
            }
            
            public bool PERMANENT_REL12 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL12Column] = value;
                }
            }
            
            public bool PERMANENT_REL13 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL13Column] = value;
                }
            }
            
            public bool PERMANENT_REL14 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL14Column] = value;
                }
            }
            
            public bool PERMANENT_REL15 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL15Column] = value;
                }
            }
            
            public bool PERMANENT_REL16 {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.PERMANENT_REL16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERMANENT_REL16Column] = value;
                }
            }
            
            public int PERIODE_TCY {
                get {
                    try {
                        return ((int)(this[this.tableCARTES_SYNTHESE.PERIODE_TCYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.PERIODE_TCYColumn] = value;
                }
            }
            
            public bool AUX1_USE {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.AUX1_USEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.AUX1_USEColumn] = value;
                }
            }
            
            public bool AUX2_USE {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.AUX2_USEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.AUX2_USEColumn] = value;
                }
            }
            
            public bool AUX3_USE {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.AUX3_USEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.AUX3_USEColumn] = value;
                }
            }
            
            public bool AUX4_USE {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.AUX4_USEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.AUX4_USEColumn] = value;
                }
            }
            
            public bool AP_USE {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.AP_USEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.AP_USEColumn] = value;
                }
            }
            
            public bool ANTI_STROBO {
                get {
                    try {
                        return ((bool)(this[this.tableCARTES_SYNTHESE.ANTI_STROBOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Impossible d\'obtenir la valeur, car elle est DBNull.", e);
                    }
                }
                set {
                    this[this.tableCARTES_SYNTHESE.ANTI_STROBOColumn] = value;
                }
            }

            public bool IsEXTENSIONNull() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.EXTENSIONColumn));
            }
            
            public void SetEXTENSIONNull() {
                this[this.tableCARTES_SYNTHESE.EXTENSIONColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL1Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL1Column));
            }
            
            public void SetNONF_REL1Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL2Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL2Column));
            }
            
            public void SetNONF_REL2Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL3Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL3Column));
            }
            
            public void SetNONF_REL3Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL4Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL4Column));
            }
            
            public void SetNONF_REL4Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL4Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL5Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL5Column));
            }
            
            public void SetNONF_REL5Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL6Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL6Column));
            }
            
            public void SetNONF_REL6Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL6Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL7Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL7Column));
            }
            
            public void SetNONF_REL7Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL8Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL8Column));
            }
            
            public void SetNONF_REL8Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL8Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL9Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL9Column));
            }
            
            public void SetNONF_REL9Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL9Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL10Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL10Column));
            }
            
            public void SetNONF_REL10Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL11Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL11Column));
            }
            
            public void SetNONF_REL11Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL12Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL12Column));
            }
            
            public void SetNONF_REL12Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL13Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL13Column));
            }
            
            public void SetNONF_REL13Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL13Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL14Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL14Column));
            }
            
            public void SetNONF_REL14Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL15Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL15Column));
            }
            
            public void SetNONF_REL15Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNONF_REL16Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.NONF_REL16Column));
            }
            
            public void SetNONF_REL16Null() {
                this[this.tableCARTES_SYNTHESE.NONF_REL16Column] = global::System.Convert.DBNull;
            }
            
            public bool IsADRESSENull() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.ADRESSEColumn));
            }
            
            public void SetADRESSENull() {
                this[this.tableCARTES_SYNTHESE.ADRESSEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLIBELLENull() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.LIBELLEColumn));
            }
            
            public void SetLIBELLENull() {
                this[this.tableCARTES_SYNTHESE.LIBELLEColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsVAL_REL1Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.VAL_REL1Column));
            }
            
            public void SetVAL_REL1Null() {
                this[this.tableCARTES_SYNTHESE.VAL_REL1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsVAL_REL2Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.VAL_REL2Column));
            }
            
            public void SetVAL_REL2Null() {
                this[this.tableCARTES_SYNTHESE.VAL_REL2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsVAL_REL3Null() {
                return (this.IsNull(this.tableCARTES_SYNTHESE.VAL_REL3Column));
            }
        }
    }
}
