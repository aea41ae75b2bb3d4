namespace WcfServiceLibrary.ContractTypes {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/System.Drawing")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/System.Drawing", IsNullable=true)]
    public class Size {
        
        private int heightField;
        
        private int widthField;
        
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/System")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/System", IsNullable=true)]
    public class DateTimeOffset {
        
        private System.DateTime dateTimeField;
        
        private short offsetMinutesField;
        
        public System.DateTime DateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }
        
        public short OffsetMinutes {
            get {
                return this.offsetMinutesField;
            }
            set {
                this.offsetMinutesField = value;
            }
        }
    }
}
