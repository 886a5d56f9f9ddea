#pragma warning disable 1591

namespace EWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SyncFolderHierarchyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public SyncFolderHierarchyType SyncFolderHierarchy;
        
        public SyncFolderHierarchyRequest() {
        }
        
        public SyncFolderHierarchyRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    SyncFolderHierarchyType SyncFolderHierarchy) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.SyncFolderHierarchy = SyncFolderHierarchy;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SyncFolderHierarchyResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SyncFolderHierarchyResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public SyncFolderHierarchyResponseType SyncFolderHierarchyResponse1;
        
        public SyncFolderHierarchyResponse() {
        }
        
        public SyncFolderHierarchyResponse(ServerVersionInfo ServerVersionInfo, SyncFolderHierarchyResponseType SyncFolderHierarchyResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.SyncFolderHierarchyResponse1 = SyncFolderHierarchyResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SyncFolderItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public SyncFolderItemsType SyncFolderItems;
        
        public SyncFolderItemsRequest() {
        }
        
        public SyncFolderItemsRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    SyncFolderItemsType SyncFolderItems) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.SyncFolderItems = SyncFolderItems;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SyncFolderItemsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SyncFolderItemsResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public SyncFolderItemsResponseType SyncFolderItemsResponse1;
        
        public SyncFolderItemsResponse() {
        }
        
        public SyncFolderItemsResponse(ServerVersionInfo ServerVersionInfo, SyncFolderItemsResponseType SyncFolderItemsResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.SyncFolderItemsResponse1 = SyncFolderItemsResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateManagedFolderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CreateManagedFolderRequestType CreateManagedFolder;
        
        public CreateManagedFolderRequest() {
        }
        
        public CreateManagedFolderRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CreateManagedFolderRequestType CreateManagedFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CreateManagedFolder = CreateManagedFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateManagedFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateManagedFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CreateManagedFolderResponseType CreateManagedFolderResponse1;
        
        public CreateManagedFolderResponse() {
        }
        
        public CreateManagedFolderResponse(ServerVersionInfo ServerVersionInfo, CreateManagedFolderResponseType CreateManagedFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CreateManagedFolderResponse1 = CreateManagedFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetItemType GetItem;
        
        public GetItemRequest() {
        }
        
        public GetItemRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    GetItemType GetItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.GetItem = GetItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetItemResponseType GetItemResponse1;
        
        public GetItemResponse() {
        }
        
        public GetItemResponse(ServerVersionInfo ServerVersionInfo, GetItemResponseType GetItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetItemResponse1 = GetItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CreateItemType CreateItem;
        
        public CreateItemRequest() {
        }
        
        public CreateItemRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CreateItemType CreateItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CreateItem = CreateItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CreateItemResponseType CreateItemResponse1;
        
        public CreateItemResponse() {
        }
        
        public CreateItemResponse(ServerVersionInfo ServerVersionInfo, CreateItemResponseType CreateItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CreateItemResponse1 = CreateItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public DeleteItemType DeleteItem;
        
        public DeleteItemRequest() {
        }
        
        public DeleteItemRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    DeleteItemType DeleteItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.DeleteItem = DeleteItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public DeleteItemResponseType DeleteItemResponse1;
        
        public DeleteItemResponse() {
        }
        
        public DeleteItemResponse(ServerVersionInfo ServerVersionInfo, DeleteItemResponseType DeleteItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.DeleteItemResponse1 = DeleteItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public UpdateItemType UpdateItem;
        
        public UpdateItemRequest() {
        }
        
        public UpdateItemRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    UpdateItemType UpdateItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.UpdateItem = UpdateItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public UpdateItemResponseType UpdateItemResponse1;
        
        public UpdateItemResponse() {
        }
        
        public UpdateItemResponse(ServerVersionInfo ServerVersionInfo, UpdateItemResponseType UpdateItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.UpdateItemResponse1 = UpdateItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SendItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public SendItemType SendItem;
        
        public SendItemRequest() {
        }
        
        public SendItemRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    SendItemType SendItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.SendItem = SendItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SendItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public SendItemResponseType SendItemResponse1;
        
        public SendItemResponse() {
        }
        
        public SendItemResponse(ServerVersionInfo ServerVersionInfo, SendItemResponseType SendItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.SendItemResponse1 = SendItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class MoveItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public MoveItemType MoveItem;
        
        public MoveItemRequest() {
        }
        
        public MoveItemRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    MoveItemType MoveItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.MoveItem = MoveItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class MoveItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MoveItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public MoveItemResponseType MoveItemResponse1;
        
        public MoveItemResponse() {
        }
        
        public MoveItemResponse(ServerVersionInfo ServerVersionInfo, MoveItemResponseType MoveItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.MoveItemResponse1 = MoveItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CopyItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CopyItemType CopyItem;
        
        public CopyItemRequest() {
        }
        
        public CopyItemRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CopyItemType CopyItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CopyItem = CopyItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CopyItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CopyItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CopyItemResponseType CopyItemResponse1;
        
        public CopyItemResponse() {
        }
        
        public CopyItemResponse(ServerVersionInfo ServerVersionInfo, CopyItemResponseType CopyItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CopyItemResponse1 = CopyItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateAttachmentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ExchangeImpersonationType ExchangeImpersonation;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string MailboxCulture;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CreateAttachmentType CreateAttachment;
        
        public CreateAttachmentRequest() {
        }
        
        public CreateAttachmentRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CreateAttachmentType CreateAttachment) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CreateAttachment = CreateAttachment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateAttachmentResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateAttachmentResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CreateAttachmentResponseType CreateAttachmentResponse1;
        
        public CreateAttachmentResponse() {
        }
        
        public CreateAttachmentResponse(ServerVersionInfo ServerVersionInfo, CreateAttachmentResponseType CreateAttachmentResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CreateAttachmentResponse1 = CreateAttachmentResponse1;
        }
    }
}
#pragma warning restore 1591
