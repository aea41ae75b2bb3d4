namespace WcfServiceLibrary.ContractTypes {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Notification {
        
        private string contentField;
        
        private NotificationDestinations destinationsField;
        
        private NotificationFlags flagsField;
        
        private string idField;
        
        private NotificationAction onClickField;
        
        private NotificationAction onDoActionField;
        
        private NotificationAction onReceiveField;
        
        private NotificationAction onShowField;
        
        private NotificationAction onShowPopupField;
        
        private NotificationAction onShowStrippedField;
        
        private ushort popupDurationField;
        
        private bool popupDurationFieldSpecified;
        
        private NotificationStates stateField;
        
        private string strippedContentField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationDestinations Destinations {
            get {
                return this.destinationsField;
            }
            set {
                this.destinationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnClick {
            get {
                return this.onClickField;
            }
            set {
                this.onClickField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnDoAction {
            get {
                return this.onDoActionField;
            }
            set {
                this.onDoActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnReceive {
            get {
                return this.onReceiveField;
            }
            set {
                this.onReceiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnShow {
            get {
                return this.onShowField;
            }
            set {
                this.onShowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnShowPopup {
            get {
                return this.onShowPopupField;
            }
            set {
                this.onShowPopupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationAction OnShowStripped {
            get {
                return this.onShowStrippedField;
            }
            set {
                this.onShowStrippedField = value;
            }
        }
        
        public ushort PopupDuration {
            get {
                return this.popupDurationField;
            }
            set {
                this.popupDurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PopupDurationSpecified {
            get {
                return this.popupDurationFieldSpecified;
            }
            set {
                this.popupDurationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationStates State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrippedContent {
            get {
                return this.strippedContentField;
            }
            set {
                this.strippedContentField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NotificationDestinations {
        
        private bool garbedorField;
        
        private bool garbedorFieldSpecified;
        
        private bool garbedorSystrayField;
        
        private bool garbedorSystrayFieldSpecified;
        
        public bool Garbedor {
            get {
                return this.garbedorField;
            }
            set {
                this.garbedorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GarbedorSpecified {
            get {
                return this.garbedorFieldSpecified;
            }
            set {
                this.garbedorFieldSpecified = value;
            }
        }
        
        public bool GarbedorSystray {
            get {
                return this.garbedorSystrayField;
            }
            set {
                this.garbedorSystrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GarbedorSystraySpecified {
            get {
                return this.garbedorSystrayFieldSpecified;
            }
            set {
                this.garbedorSystrayFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NotificationFlags {
        
        private bool allowDismissField;
        
        private bool allowDismissFieldSpecified;
        
        private bool showPopupField;
        
        private bool showPopupFieldSpecified;
        
        public bool AllowDismiss {
            get {
                return this.allowDismissField;
            }
            set {
                this.allowDismissField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowDismissSpecified {
            get {
                return this.allowDismissFieldSpecified;
            }
            set {
                this.allowDismissFieldSpecified = value;
            }
        }
        
        public bool ShowPopup {
            get {
                return this.showPopupField;
            }
            set {
                this.showPopupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowPopupSpecified {
            get {
                return this.showPopupFieldSpecified;
            }
            set {
                this.showPopupFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NotificationAction {
        
        private string doActionUrlField;
        
        private NotificationStates setStateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DoActionUrl {
            get {
                return this.doActionUrlField;
            }
            set {
                this.doActionUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NotificationStates SetState {
            get {
                return this.setStateField;
            }
            set {
                this.setStateField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NotificationStates {
        
        private bool actionDoneField;
        
        private bool actionDoneFieldSpecified;
        
        private bool dismissedField;
        
        private bool dismissedFieldSpecified;
        
        private bool poppedField;
        
        private bool poppedFieldSpecified;
        
        private bool shownField;
        
        private bool shownFieldSpecified;
        
        public bool ActionDone {
            get {
                return this.actionDoneField;
            }
            set {
                this.actionDoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionDoneSpecified {
            get {
                return this.actionDoneFieldSpecified;
            }
            set {
                this.actionDoneFieldSpecified = value;
            }
        }
        
        public bool Dismissed {
            get {
                return this.dismissedField;
            }
            set {
                this.dismissedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DismissedSpecified {
            get {
                return this.dismissedFieldSpecified;
            }
            set {
                this.dismissedFieldSpecified = value;
            }
        }
        
        public bool Popped {
            get {
                return this.poppedField;
            }
            set {
                this.poppedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoppedSpecified {
            get {
                return this.poppedFieldSpecified;
            }
            set {
                this.poppedFieldSpecified = value;
            }
        }
        
        public bool Shown {
            get {
                return this.shownField;
            }
            set {
                this.shownField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShownSpecified {
            get {
                return this.shownFieldSpecified;
            }
            set {
                this.shownFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ArrayOfNotification {
        
        private Notification[] notificationField;
        
        [System.Xml.Serialization.XmlElementAttribute("Notification", IsNullable=true)]
        public Notification[] Notification {
            get {
                return this.notificationField;
            }
            set {
                this.notificationField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AccountOrdersResponse : AccountResponse {
        
        private Order[] ordersField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Order[] Orders {
            get {
                return this.ordersField;
            }
            set {
                this.ordersField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Order {
        
        private string currencyField;
        
        private System.DateTimeOffset dateCreatedField;
        
        private System.Nullable<int> invoiceIDField;
        
        private bool invoiceIDFieldSpecified;
        
        private string itemNamesSummaryField;
        
        private int orderIDField;
        
        private int statusField;
        
        private bool statusFieldSpecified;
        
        private string statusNameField;
        
        private decimal totalPriceField;
        
        private bool totalPriceFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public System.DateTimeOffset DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceIDSpecified {
            get {
                return this.invoiceIDFieldSpecified;
            }
            set {
                this.invoiceIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemNamesSummary {
            get {
                return this.itemNamesSummaryField;
            }
            set {
                this.itemNamesSummaryField = value;
            }
        }
        
        public int OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StatusName {
            get {
                return this.statusNameField;
            }
            set {
                this.statusNameField = value;
            }
        }
        
        public decimal TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPriceSpecified {
            get {
                return this.totalPriceFieldSpecified;
            }
            set {
                this.totalPriceFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ArrayOfOrder {
        
        private Order[] orderField;
        
        [System.Xml.Serialization.XmlElementAttribute("Order", IsNullable=true)]
        public Order[] Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceUsagesResponse : AccountResponse {
        
        private ServiceUsage[] serviceUsagesField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ServiceUsage[] ServiceUsages {
            get {
                return this.serviceUsagesField;
            }
            set {
                this.serviceUsagesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceUsage {
        
        private ulong accountField;
        
        private System.DateTimeOffset dateActivatedField;
        
        private Services serviceField;
        
        private ServiceUsageStates stateField;
        
        public ulong Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        public System.DateTimeOffset DateActivated {
            get {
                return this.dateActivatedField;
            }
            set {
                this.dateActivatedField = value;
            }
        }
        
        public Services Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        public ServiceUsageStates State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ArrayOfServiceUsage {
        
        private ServiceUsage[] serviceUsageField;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceUsage", IsNullable=true)]
        public ServiceUsage[] ServiceUsage {
            get {
                return this.serviceUsageField;
            }
            set {
                this.serviceUsageField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InvoiceFileResponse : AccountResponse {
        
        private byte[] invoiceFileField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] InvoiceFile {
            get {
                return this.invoiceFileField;
            }
            set {
                this.invoiceFileField = value;
            }
        }
    }
}

namespace WcfServiceLibrary.InsightAccount {
    using WcfServiceLibrary.ContractTypes;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAppResponse", Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    public class UpdateAppResponse : AccountResponse {
        
        private Link accountManagementLinkField;
        
        private Link buyLinkField;
        
        private bool fullUpdateRequiredField;
        
        private bool fullUpdateRequiredFieldSpecified;
        
        private System.Nullable<ulong> installIdField;
        
        private bool installIdFieldSpecified;
        
        private License licenseField;
        
        private License[] licensesField;
        
        private Link[] shareItemsField;
        
        private Link supportLinkField;
        
        private Link uninstallLinkField;
        
        private UpdateInformation updateInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Link AccountManagementLink {
            get {
                return this.accountManagementLinkField;
            }
            set {
                this.accountManagementLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Link BuyLink {
            get {
                return this.buyLinkField;
            }
            set {
                this.buyLinkField = value;
            }
        }
        
        public bool FullUpdateRequired {
            get {
                return this.fullUpdateRequiredField;
            }
            set {
                this.fullUpdateRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FullUpdateRequiredSpecified {
            get {
                return this.fullUpdateRequiredFieldSpecified;
            }
            set {
                this.fullUpdateRequiredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> InstallId {
            get {
                return this.installIdField;
            }
            set {
                this.installIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstallIdSpecified {
            get {
                return this.installIdFieldSpecified;
            }
            set {
                this.installIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public License License {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public License[] Licenses {
            get {
                return this.licensesField;
            }
            set {
                this.licensesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Link[] ShareItems {
            get {
                return this.shareItemsField;
            }
            set {
                this.shareItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Link SupportLink {
            get {
                return this.supportLinkField;
            }
            set {
                this.supportLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Link UninstallLink {
            get {
                return this.uninstallLinkField;
            }
            set {
                this.uninstallLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UpdateInformation UpdateInfo {
            get {
                return this.updateInfoField;
            }
            set {
                this.updateInfoField = value;
            }
        }
    }
}

namespace WcfServiceLibrary.ContractTypes {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Link {
        
        private string displayNameField;
        
        private bool isSeparatorField;
        
        private bool isSeparatorFieldSpecified;
        
        private string nameField;
        
        private string urlField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public bool IsSeparator {
            get {
                return this.isSeparatorField;
            }
            set {
                this.isSeparatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSeparatorSpecified {
            get {
                return this.isSeparatorFieldSpecified;
            }
            set {
                this.isSeparatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateInformation {
        
        private uint buildField;
        
        private bool buildFieldSpecified;
        
        private string descriptionField;
        
        private string installerHashField;
        
        private string installerUrlField;
        
        private string notificationTextField;
        
        public uint Build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuildSpecified {
            get {
                return this.buildFieldSpecified;
            }
            set {
                this.buildFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InstallerHash {
            get {
                return this.installerHashField;
            }
            set {
                this.installerHashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InstallerUrl {
            get {
                return this.installerUrlField;
            }
            set {
                this.installerUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NotificationText {
            get {
                return this.notificationTextField;
            }
            set {
                this.notificationTextField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ArrayOfLink {
        
        private Link[] linkField;
        
        [System.Xml.Serialization.XmlElementAttribute("Link", IsNullable=true)]
        public Link[] Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ArrayOfPostcard {
        
        private Postcard[] postcardField;
        
        [System.Xml.Serialization.XmlElementAttribute("Postcard", IsNullable=true)]
        public Postcard[] Postcard {
            get {
                return this.postcardField;
            }
            set {
                this.postcardField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Postcard {
        
        private RecipientAddress[] addressesField;
        
        private string fontNameField;
        
        private byte[] frontImageField;
        
        private string messageField;
        
        private byte[] messageImageField;
        
        private string templateCodeField;
        
        private bool useMessageImageField;
        
        private bool useMessageImageFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RecipientAddress[] Addresses {
            get {
                return this.addressesField;
            }
            set {
                this.addressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FontName {
            get {
                return this.fontNameField;
            }
            set {
                this.fontNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] FrontImage {
            get {
                return this.frontImageField;
            }
            set {
                this.frontImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] MessageImage {
            get {
                return this.messageImageField;
            }
            set {
                this.messageImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TemplateCode {
            get {
                return this.templateCodeField;
            }
            set {
                this.templateCodeField = value;
            }
        }
        
        public bool UseMessageImage {
            get {
                return this.useMessageImageField;
            }
            set {
                this.useMessageImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseMessageImageSpecified {
            get {
                return this.useMessageImageFieldSpecified;
            }
            set {
                this.useMessageImageFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RecipientAddress {
        
        private string cityField;
        
        private string countryCodeField;
        
        private string countryNameField;
        
        private string exField;
        
        private string externalIdField;
        
        private string fullNameField;
        
        private string noteField;
        
        private string stateNameField;
        
        private string streetField;
        
        private string zipField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Ex {
            get {
                return this.exField;
            }
            set {
                this.exField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StateName {
            get {
                return this.stateNameField;
            }
            set {
                this.stateNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
    }
}
