using System.Xml.Serialization;

namespace WelroTro.WelroTroAPI {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.telematics-portal.example/")]
    public class clsEquipmentCheck {
        
        private string vehicle_IDField;
        
        private string euipment_IDField;
        
        private string equipmentStatus_IDField;
        
        private string beschreibungField;
        
        private string fahrerNameField;
        
        private string anzahlFehltField;
        
        private string checkBeschreibungField;

        public string Vehicle_ID {
            get {
                return this.vehicle_IDField;
            }
            set {
                this.vehicle_IDField = value;
            }
        }
        
        public string Euipment_ID {
            get {
                return this.euipment_IDField;
            }
            set {
                this.euipment_IDField = value;
            }
        }
        
        public string EquipmentStatus_ID {
            get {
                return this.equipmentStatus_IDField;
            }
            set {
                this.equipmentStatus_IDField = value;
            }
        }
        
        public string Beschreibung {
            get {
                return this.beschreibungField;
            }
            set {
                this.beschreibungField = value;
            }
        }
        
        public string FahrerName {
            get {
                return this.fahrerNameField;
            }
            set {
                this.fahrerNameField = value;
            }
        }
        
        public string AnzahlFehlt {
            get {
                return this.anzahlFehltField;
            }
            set {
                this.anzahlFehltField = value;
            }
        }
        
        public string CheckBeschreibung {
            get {
                return this.checkBeschreibungField;
            }
            set {
                this.checkBeschreibungField = value;
            }
        }
    }
}
