namespace Syretec {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Syretec.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string CmdInfo_CHANNEL_DELETE_Description {
            get {
                return ResourceManager.GetString("CmdInfo_CHANNEL_DELETE_Description", resourceCulture);
            }
        }
        
        public static string CmdInfo_CHANNEL_DELETE_Name {
            get {
                return ResourceManager.GetString("CmdInfo_CHANNEL_DELETE_Name", resourceCulture);
            }
        }
        
        public static string CmdInfo_CHANNEL_NEW_Description {
            get {
                return ResourceManager.GetString("CmdInfo_CHANNEL_NEW_Description", resourceCulture);
            }
        }
        
        public static string CmdInfo_CHANNEL_NEW_Name {
            get {
                return ResourceManager.GetString("CmdInfo_CHANNEL_NEW_Name", resourceCulture);
            }
        }
        
        public static string CmdInfo_CHANNEL_UPDATE_Description {
            get {
                return ResourceManager.GetString("CmdInfo_CHANNEL_UPDATE_Description", resourceCulture);
            }
        }
        
        public static string CmdInfo_CHANNEL_UPDATE_Name {
            get {
                return ResourceManager.GetString("CmdInfo_CHANNEL_UPDATE_Name", resourceCulture);
            }
        }
        
        public static string CmdNav_MainWindow_Description {
            get {
                return ResourceManager.GetString("CmdNav_MainWindow_Description", resourceCulture);
            }
        }
        
        public static string CmdNav_MainWindow_Name {
            get {
                return ResourceManager.GetString("CmdNav_MainWindow_Name", resourceCulture);
            }
        }
        
        public static string DocumentManagementMI_Description {
            get {
                return ResourceManager.GetString("DocumentManagementMI_Description", resourceCulture);
            }
        }
        
        public static string DocumentManagementMI_Name {
            get {
                return ResourceManager.GetString("DocumentManagementMI_Name", resourceCulture);
            }
        }
        
        public static string Entity_Channel {
            get {
                return ResourceManager.GetString("Entity_Channel", resourceCulture);
            }
        }
        
        public static string Entity_Company {
            get {
                return ResourceManager.GetString("Entity_Company", resourceCulture);
            }
        }
        
        public static string Entity_Company_Channel {
            get {
                return ResourceManager.GetString("Entity_Company_Channel", resourceCulture);
            }
        }
        
        public static string Entity_Company_Location {
            get {
                return ResourceManager.GetString("Entity_Company_Location", resourceCulture);
            }
        }
        
        public static string Entity_CompanyChannelRelation {
            get {
                return ResourceManager.GetString("Entity_CompanyChannelRelation", resourceCulture);
            }
        }
        
        public static string Entity_CompanyLocationRelation {
            get {
                return ResourceManager.GetString("Entity_CompanyLocationRelation", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Channel {
            get {
                return ResourceManager.GetString("Entity_DEL_Channel", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Company {
            get {
                return ResourceManager.GetString("Entity_DEL_Company", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Company_Channel {
            get {
                return ResourceManager.GetString("Entity_DEL_Company_Channel", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Company_Location {
            get {
                return ResourceManager.GetString("Entity_DEL_Company_Location", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Document {
            get {
                return ResourceManager.GetString("Entity_DEL_Document", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Document_Company {
            get {
                return ResourceManager.GetString("Entity_DEL_Document_Company", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Document_Person {
            get {
                return ResourceManager.GetString("Entity_DEL_Document_Person", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Location {
            get {
                return ResourceManager.GetString("Entity_DEL_Location", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Person {
            get {
                return ResourceManager.GetString("Entity_DEL_Person", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Person_Channel {
            get {
                return ResourceManager.GetString("Entity_DEL_Person_Channel", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Person_Company {
            get {
                return ResourceManager.GetString("Entity_DEL_Person_Company", resourceCulture);
            }
        }
        
        public static string Entity_DEL_Person_Location {
            get {
                return ResourceManager.GetString("Entity_DEL_Person_Location", resourceCulture);
            }
        }
        
        public static string Entity_Document {
            get {
                return ResourceManager.GetString("Entity_Document", resourceCulture);
            }
        }
        
        public static string Entity_Document_Company {
            get {
                return ResourceManager.GetString("Entity_Document_Company", resourceCulture);
            }
        }
        
        public static string Entity_Document_Person {
            get {
                return ResourceManager.GetString("Entity_Document_Person", resourceCulture);
            }
        }
        
        public static string Entity_DocumentCategory {
            get {
                return ResourceManager.GetString("Entity_DocumentCategory", resourceCulture);
            }
        }
        
        public static string Entity_DocumentCompanyRelation {
            get {
                return ResourceManager.GetString("Entity_DocumentCompanyRelation", resourceCulture);
            }
        }
        
        public static string Entity_DocumentPersonRelation {
            get {
                return ResourceManager.GetString("Entity_DocumentPersonRelation", resourceCulture);
            }
        }
        
        public static string Entity_Location {
            get {
                return ResourceManager.GetString("Entity_Location", resourceCulture);
            }
        }
        
        public static string Entity_Person {
            get {
                return ResourceManager.GetString("Entity_Person", resourceCulture);
            }
        }
        
        public static string Entity_Person_Channel {
            get {
                return ResourceManager.GetString("Entity_Person_Channel", resourceCulture);
            }
        }
        
        public static string Entity_Person_Company {
            get {
                return ResourceManager.GetString("Entity_Person_Company", resourceCulture);
            }
        }
        
        public static string Entity_Person_Location {
            get {
                return ResourceManager.GetString("Entity_Person_Location", resourceCulture);
            }
        }
        
        public static string Entity_PersonChannelRelation {
            get {
                return ResourceManager.GetString("Entity_PersonChannelRelation", resourceCulture);
            }
        }
        
        public static string Entity_PersonCompanyRelation {
            get {
                return ResourceManager.GetString("Entity_PersonCompanyRelation", resourceCulture);
            }
        }
        
        public static string Entity_PersonLocationRelation {
            get {
                return ResourceManager.GetString("Entity_PersonLocationRelation", resourceCulture);
            }
        }
        
        public static string Entity_StorageLocation {
            get {
                return ResourceManager.GetString("Entity_StorageLocation", resourceCulture);
            }
        }
        
        public static string Form_ChannelList_Description {
            get {
                return ResourceManager.GetString("Form_ChannelList_Description", resourceCulture);
            }
        }
        
        public static string Form_ChannelList_Name {
            get {
                return ResourceManager.GetString("Form_ChannelList_Name", resourceCulture);
            }
        }
        
        public static string GroupInfo_DocMgmtAdmin_Description {
            get {
                return ResourceManager.GetString("GroupInfo_DocMgmtAdmin_Description", resourceCulture);
            }
        }
        
        public static string GroupInfo_DocMgmtAdmin_Name {
            get {
                return ResourceManager.GetString("GroupInfo_DocMgmtAdmin_Name", resourceCulture);
            }
        }
        
        public static string GroupInfo_DocMgmtCreate_Description {
            get {
                return ResourceManager.GetString("GroupInfo_DocMgmtCreate_Description", resourceCulture);
            }
        }
        
        public static string GroupInfo_DocMgmtCreate_Name {
            get {
                return ResourceManager.GetString("GroupInfo_DocMgmtCreate_Name", resourceCulture);
            }
        }
        
        public static string GroupInfo_DocMgmtRead_Description {
            get {
                return ResourceManager.GetString("GroupInfo_DocMgmtRead_Description", resourceCulture);
            }
        }
        
        public static string GroupInfo_DocMgmtRead_Name {
            get {
                return ResourceManager.GetString("GroupInfo_DocMgmtRead_Name", resourceCulture);
            }
        }
        
        public static string GroupInfo_DocMgmtUpdate_Description {
            get {
                return ResourceManager.GetString("GroupInfo_DocMgmtUpdate_Description", resourceCulture);
            }
        }
        
        public static string GroupInfo_DocMgmtUpdate_Name {
            get {
                return ResourceManager.GetString("GroupInfo_DocMgmtUpdate_Name", resourceCulture);
            }
        }
        
        public static string MainWindow_Title {
            get {
                return ResourceManager.GetString("MainWindow_Title", resourceCulture);
            }
        }
        
        public static string Property_Category {
            get {
                return ResourceManager.GetString("Property_Category", resourceCulture);
            }
        }
        
        public static string Property_CategoryID {
            get {
                return ResourceManager.GetString("Property_CategoryID", resourceCulture);
            }
        }
        
        public static string Property_Channel {
            get {
                return ResourceManager.GetString("Property_Channel", resourceCulture);
            }
        }
        
        public static string Property_Channel_Type_Description {
            get {
                return ResourceManager.GetString("Property_Channel_Type_Description", resourceCulture);
            }
        }
        
        public static string Property_ChannelID {
            get {
                return ResourceManager.GetString("Property_ChannelID", resourceCulture);
            }
        }
        
        public static string Property_ChannelRelation {
            get {
                return ResourceManager.GetString("Property_ChannelRelation", resourceCulture);
            }
        }
        
        public static string Property_ChannelRelationID {
            get {
                return ResourceManager.GetString("Property_ChannelRelationID", resourceCulture);
            }
        }
        
        public static string Property_Channels {
            get {
                return ResourceManager.GetString("Property_Channels", resourceCulture);
            }
        }
        
        public static string Property_City {
            get {
                return ResourceManager.GetString("Property_City", resourceCulture);
            }
        }
        
        public static string Property_Companies {
            get {
                return ResourceManager.GetString("Property_Companies", resourceCulture);
            }
        }
        
        public static string Property_Company {
            get {
                return ResourceManager.GetString("Property_Company", resourceCulture);
            }
        }
        
        public static string Property_CompanyID {
            get {
                return ResourceManager.GetString("Property_CompanyID", resourceCulture);
            }
        }
        
        public static string Property_CompanyRelation {
            get {
                return ResourceManager.GetString("Property_CompanyRelation", resourceCulture);
            }
        }
        
        public static string Property_CompanyRelationID {
            get {
                return ResourceManager.GetString("Property_CompanyRelationID", resourceCulture);
            }
        }
        
        public static string Property_Country {
            get {
                return ResourceManager.GetString("Property_Country", resourceCulture);
            }
        }
        
        public static string Property_DateDocumentPublished {
            get {
                return ResourceManager.GetString("Property_DateDocumentPublished", resourceCulture);
            }
        }
        
        public static string Property_Definition {
            get {
                return ResourceManager.GetString("Property_Definition", resourceCulture);
            }
        }
        
        public static string Property_Document {
            get {
                return ResourceManager.GetString("Property_Document", resourceCulture);
            }
        }
        
        public static string Property_DocumentID {
            get {
                return ResourceManager.GetString("Property_DocumentID", resourceCulture);
            }
        }
        
        public static string Property_FileUir {
            get {
                return ResourceManager.GetString("Property_FileUir", resourceCulture);
            }
        }
        
        public static string Property_HouseNumber {
            get {
                return ResourceManager.GetString("Property_HouseNumber", resourceCulture);
            }
        }
        
        public static string Property_Location {
            get {
                return ResourceManager.GetString("Property_Location", resourceCulture);
            }
        }
        
        public static string Property_LocationID {
            get {
                return ResourceManager.GetString("Property_LocationID", resourceCulture);
            }
        }
        
        public static string Property_LocationRelation {
            get {
                return ResourceManager.GetString("Property_LocationRelation", resourceCulture);
            }
        }
        
        public static string Property_LocationRelationID {
            get {
                return ResourceManager.GetString("Property_LocationRelationID", resourceCulture);
            }
        }
        
        public static string Property_Locations {
            get {
                return ResourceManager.GetString("Property_Locations", resourceCulture);
            }
        }
        
        public static string Property_Person {
            get {
                return ResourceManager.GetString("Property_Person", resourceCulture);
            }
        }
        
        public static string Property_PersonID {
            get {
                return ResourceManager.GetString("Property_PersonID", resourceCulture);
            }
        }
        
        public static string Property_PersonRelation {
            get {
                return ResourceManager.GetString("Property_PersonRelation", resourceCulture);
            }
        }
        
        public static string Property_PersonRelationID {
            get {
                return ResourceManager.GetString("Property_PersonRelationID", resourceCulture);
            }
        }
        
        public static string Property_Persons {
            get {
                return ResourceManager.GetString("Property_Persons", resourceCulture);
            }
        }
        
        public static string Property_PostalCode {
            get {
                return ResourceManager.GetString("Property_PostalCode", resourceCulture);
            }
        }
        
        public static string Property_StorageLocation {
            get {
                return ResourceManager.GetString("Property_StorageLocation", resourceCulture);
            }
        }
        
        public static string Property_StorageLocationID {
            get {
                return ResourceManager.GetString("Property_StorageLocationID", resourceCulture);
            }
        }
        
        public static string Property_Street {
            get {
                return ResourceManager.GetString("Property_Street", resourceCulture);
            }
        }
        
        public static string Property_Type {
            get {
                return ResourceManager.GetString("Property_Type", resourceCulture);
            }
        }
    }
}
