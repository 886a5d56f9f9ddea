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
    public partial class ResolveNamesRequest {
        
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
        public ResolveNamesType ResolveNames;
        
        public ResolveNamesRequest() {
        }
        
        public ResolveNamesRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    ResolveNamesType ResolveNames) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.ResolveNames = ResolveNames;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ResolveNamesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResolveNamesResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public ResolveNamesResponseType ResolveNamesResponse1;
        
        public ResolveNamesResponse() {
        }
        
        public ResolveNamesResponse(ServerVersionInfo ServerVersionInfo, ResolveNamesResponseType ResolveNamesResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.ResolveNamesResponse1 = ResolveNamesResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ExpandDLRequest {
        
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
        public ExpandDLType ExpandDL;
        
        public ExpandDLRequest() {
        }
        
        public ExpandDLRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    ExpandDLType ExpandDL) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.ExpandDL = ExpandDL;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ExpandDLResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExpandDLResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public ExpandDLResponseType ExpandDLResponse1;
        
        public ExpandDLResponse() {
        }
        
        public ExpandDLResponse(ServerVersionInfo ServerVersionInfo, ExpandDLResponseType ExpandDLResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.ExpandDLResponse1 = ExpandDLResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FindFolderRequest {
        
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
        public FindFolderType FindFolder;
        
        public FindFolderRequest() {
        }
        
        public FindFolderRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    FindFolderType FindFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.FindFolder = FindFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FindFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public FindFolderResponseType FindFolderResponse1;
        
        public FindFolderResponse() {
        }
        
        public FindFolderResponse(ServerVersionInfo ServerVersionInfo, FindFolderResponseType FindFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.FindFolderResponse1 = FindFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FindItemRequest {
        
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
        public FindItemType FindItem;
        
        public FindItemRequest() {
        }
        
        public FindItemRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    FindItemType FindItem) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.FindItem = FindItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FindItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public FindItemResponseType FindItemResponse1;
        
        public FindItemResponse() {
        }
        
        public FindItemResponse(ServerVersionInfo ServerVersionInfo, FindItemResponseType FindItemResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.FindItemResponse1 = FindItemResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetFolderRequest {
        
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
        public GetFolderType GetFolder;
        
        public GetFolderRequest() {
        }
        
        public GetFolderRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    GetFolderType GetFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.GetFolder = GetFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetFolderResponseType GetFolderResponse1;
        
        public GetFolderResponse() {
        }
        
        public GetFolderResponse(ServerVersionInfo ServerVersionInfo, GetFolderResponseType GetFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetFolderResponse1 = GetFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ConvertIdRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RequestServerVersion RequestServerVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public ConvertIdType ConvertId;
        
        public ConvertIdRequest() {
        }
        
        public ConvertIdRequest(RequestServerVersion RequestServerVersion, ConvertIdType ConvertId) {
            this.RequestServerVersion = RequestServerVersion;
            this.ConvertId = ConvertId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ConvertIdResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConvertIdResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public ConvertIdResponseType ConvertIdResponse1;
        
        public ConvertIdResponse() {
        }
        
        public ConvertIdResponse(ServerVersionInfo ServerVersionInfo, ConvertIdResponseType ConvertIdResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.ConvertIdResponse1 = ConvertIdResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateFolderRequest {
        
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
        public CreateFolderType CreateFolder;
        
        public CreateFolderRequest() {
        }
        
        public CreateFolderRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CreateFolderType CreateFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CreateFolder = CreateFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CreateFolderResponseType CreateFolderResponse1;
        
        public CreateFolderResponse() {
        }
        
        public CreateFolderResponse(ServerVersionInfo ServerVersionInfo, CreateFolderResponseType CreateFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CreateFolderResponse1 = CreateFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteFolderRequest {
        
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
        public DeleteFolderType DeleteFolder;
        
        public DeleteFolderRequest() {
        }
        
        public DeleteFolderRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    DeleteFolderType DeleteFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.DeleteFolder = DeleteFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public DeleteFolderResponseType DeleteFolderResponse1;
        
        public DeleteFolderResponse() {
        }
        
        public DeleteFolderResponse(ServerVersionInfo ServerVersionInfo, DeleteFolderResponseType DeleteFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.DeleteFolderResponse1 = DeleteFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateFolderRequest {
        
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
        public UpdateFolderType UpdateFolder;
        
        public UpdateFolderRequest() {
        }
        
        public UpdateFolderRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    UpdateFolderType UpdateFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.UpdateFolder = UpdateFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public UpdateFolderResponseType UpdateFolderResponse1;
        
        public UpdateFolderResponse() {
        }
        
        public UpdateFolderResponse(ServerVersionInfo ServerVersionInfo, UpdateFolderResponseType UpdateFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.UpdateFolderResponse1 = UpdateFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class MoveFolderRequest {
        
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
        public MoveFolderType MoveFolder;
        
        public MoveFolderRequest() {
        }
        
        public MoveFolderRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    MoveFolderType MoveFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.MoveFolder = MoveFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class MoveFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MoveFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public MoveFolderResponseType MoveFolderResponse1;
        
        public MoveFolderResponse() {
        }
        
        public MoveFolderResponse(ServerVersionInfo ServerVersionInfo, MoveFolderResponseType MoveFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.MoveFolderResponse1 = MoveFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CopyFolderRequest {
        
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
        public CopyFolderType CopyFolder;
        
        public CopyFolderRequest() {
        }
        
        public CopyFolderRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CopyFolderType CopyFolder) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.CopyFolder = CopyFolder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CopyFolderResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CopyFolderResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CopyFolderResponseType CopyFolderResponse1;
        
        public CopyFolderResponse() {
        }
        
        public CopyFolderResponse(ServerVersionInfo ServerVersionInfo, CopyFolderResponseType CopyFolderResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.CopyFolderResponse1 = CopyFolderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SubscribeRequest {
        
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
        public SubscribeType Subscribe;
        
        public SubscribeRequest() {
        }
        
        public SubscribeRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    SubscribeType Subscribe) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.Subscribe = Subscribe;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SubscribeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubscribeResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public SubscribeResponseType SubscribeResponse1;
        
        public SubscribeResponse() {
        }
        
        public SubscribeResponse(ServerVersionInfo ServerVersionInfo, SubscribeResponseType SubscribeResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.SubscribeResponse1 = SubscribeResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UnsubscribeRequest {
        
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
        public UnsubscribeType Unsubscribe;
        
        public UnsubscribeRequest() {
        }
        
        public UnsubscribeRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    UnsubscribeType Unsubscribe) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.Unsubscribe = Unsubscribe;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UnsubscribeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnsubscribeResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public UnsubscribeResponseType UnsubscribeResponse1;
        
        public UnsubscribeResponse() {
        }
        
        public UnsubscribeResponse(ServerVersionInfo ServerVersionInfo, UnsubscribeResponseType UnsubscribeResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.UnsubscribeResponse1 = UnsubscribeResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetEventsRequest {
        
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
        public GetEventsType GetEvents;
        
        public GetEventsRequest() {
        }
        
        public GetEventsRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    GetEventsType GetEvents) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.GetEvents = GetEvents;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetEventsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEventsResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetEventsResponseType GetEventsResponse1;
        
        public GetEventsResponse() {
        }
        
        public GetEventsResponse(ServerVersionInfo ServerVersionInfo, GetEventsResponseType GetEventsResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetEventsResponse1 = GetEventsResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteAttachmentRequest {
        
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
        public DeleteAttachmentType DeleteAttachment;
        
        public DeleteAttachmentRequest() {
        }
        
        public DeleteAttachmentRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    DeleteAttachmentType DeleteAttachment) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.DeleteAttachment = DeleteAttachment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteAttachmentResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteAttachmentResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public DeleteAttachmentResponseType DeleteAttachmentResponse1;
        
        public DeleteAttachmentResponse() {
        }
        
        public DeleteAttachmentResponse(ServerVersionInfo ServerVersionInfo, DeleteAttachmentResponseType DeleteAttachmentResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.DeleteAttachmentResponse1 = DeleteAttachmentResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetAttachmentRequest {
        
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
        public GetAttachmentType GetAttachment;
        
        public GetAttachmentRequest() {
        }
        
        public GetAttachmentRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    GetAttachmentType GetAttachment) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.GetAttachment = GetAttachment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetAttachmentResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetAttachmentResponseType GetAttachmentResponse1;
        
        public GetAttachmentResponse() {
        }
        
        public GetAttachmentResponse(ServerVersionInfo ServerVersionInfo, GetAttachmentResponseType GetAttachmentResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetAttachmentResponse1 = GetAttachmentResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetDelegateRequest {
        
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
        public GetDelegateType GetDelegate;
        
        public GetDelegateRequest() {
        }
        
        public GetDelegateRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    GetDelegateType GetDelegate) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.GetDelegate = GetDelegate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetDelegateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDelegateResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetDelegateResponseMessageType GetDelegateResponse1;
        
        public GetDelegateResponse() {
        }
        
        public GetDelegateResponse(ServerVersionInfo ServerVersionInfo, GetDelegateResponseMessageType GetDelegateResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetDelegateResponse1 = GetDelegateResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class AddDelegateRequest {
        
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
        public AddDelegateType AddDelegate;
        
        public AddDelegateRequest() {
        }
        
        public AddDelegateRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    AddDelegateType AddDelegate) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.AddDelegate = AddDelegate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class AddDelegateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddDelegateResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public AddDelegateResponseMessageType AddDelegateResponse1;
        
        public AddDelegateResponse() {
        }
        
        public AddDelegateResponse(ServerVersionInfo ServerVersionInfo, AddDelegateResponseMessageType AddDelegateResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.AddDelegateResponse1 = AddDelegateResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveDelegateRequest {
        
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
        public RemoveDelegateType RemoveDelegate;
        
        public RemoveDelegateRequest() {
        }
        
        public RemoveDelegateRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    RemoveDelegateType RemoveDelegate) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.RemoveDelegate = RemoveDelegate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveDelegateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveDelegateResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public RemoveDelegateResponseMessageType RemoveDelegateResponse1;
        
        public RemoveDelegateResponse() {
        }
        
        public RemoveDelegateResponse(ServerVersionInfo ServerVersionInfo, RemoveDelegateResponseMessageType RemoveDelegateResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.RemoveDelegateResponse1 = RemoveDelegateResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateDelegateRequest {
        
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
        public UpdateDelegateType UpdateDelegate;
        
        public UpdateDelegateRequest() {
        }
        
        public UpdateDelegateRequest(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    UpdateDelegateType UpdateDelegate) {
            this.ExchangeImpersonation = ExchangeImpersonation;
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.MailboxCulture = MailboxCulture;
            this.RequestServerVersion = RequestServerVersion;
            this.UpdateDelegate = UpdateDelegate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateDelegateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateDelegateResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public UpdateDelegateResponseMessageType UpdateDelegateResponse1;
        
        public UpdateDelegateResponse() {
        }
        
        public UpdateDelegateResponse(ServerVersionInfo ServerVersionInfo, UpdateDelegateResponseMessageType UpdateDelegateResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.UpdateDelegateResponse1 = UpdateDelegateResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserAvailabilityRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public SerializedSecurityContextType SerializedSecurityContext;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public AvailabilityProxyRequestType ProxyRequestTypeHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserAvailabilityRequest", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetUserAvailabilityRequestType GetUserAvailabilityRequest1;
        
        public GetUserAvailabilityRequest() {
        }
        
        public GetUserAvailabilityRequest(
                    SerializedSecurityContextType SerializedSecurityContext, 
                    AvailabilityProxyRequestType ProxyRequestTypeHeader, 
                    GetUserAvailabilityRequestType GetUserAvailabilityRequest1) {
            this.SerializedSecurityContext = SerializedSecurityContext;
            this.ProxyRequestTypeHeader = ProxyRequestTypeHeader;
            this.GetUserAvailabilityRequest1 = GetUserAvailabilityRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserAvailabilityResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserAvailabilityResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetUserAvailabilityResponseType GetUserAvailabilityResponse1;
        
        public GetUserAvailabilityResponse() {
        }
        
        public GetUserAvailabilityResponse(ServerVersionInfo ServerVersionInfo, GetUserAvailabilityResponseType GetUserAvailabilityResponse1) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetUserAvailabilityResponse1 = GetUserAvailabilityResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserOofSettingsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetUserOofSettingsRequest GetUserOofSettingsRequest;
        
        public GetUserOofSettingsRequest1() {
        }
        
        public GetUserOofSettingsRequest1(GetUserOofSettingsRequest GetUserOofSettingsRequest) {
            this.GetUserOofSettingsRequest = GetUserOofSettingsRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserOofSettingsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public GetUserOofSettingsResponse GetUserOofSettingsResponse;
        
        public GetUserOofSettingsResponse1() {
        }
        
        public GetUserOofSettingsResponse1(ServerVersionInfo ServerVersionInfo, GetUserOofSettingsResponse GetUserOofSettingsResponse) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.GetUserOofSettingsResponse = GetUserOofSettingsResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SetUserOofSettingsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public SetUserOofSettingsRequest SetUserOofSettingsRequest;
        
        public SetUserOofSettingsRequest1() {
        }
        
        public SetUserOofSettingsRequest1(SetUserOofSettingsRequest SetUserOofSettingsRequest) {
            this.SetUserOofSettingsRequest = SetUserOofSettingsRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SetUserOofSettingsResponse1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
        public ServerVersionInfo ServerVersionInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public SetUserOofSettingsResponse SetUserOofSettingsResponse;
        
        public SetUserOofSettingsResponse1() {
        }
        
        public SetUserOofSettingsResponse1(ServerVersionInfo ServerVersionInfo, SetUserOofSettingsResponse SetUserOofSettingsResponse) {
            this.ServerVersionInfo = ServerVersionInfo;
            this.SetUserOofSettingsResponse = SetUserOofSettingsResponse;
        }
    }
}
#pragma warning restore 1591
