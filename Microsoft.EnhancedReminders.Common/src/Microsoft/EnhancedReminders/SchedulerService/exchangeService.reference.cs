namespace Microsoft.EnhancedReminders.SchedulerService {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    using EWS;
    using Microsoft.EnhancedReminders.Bindings;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ExchangeServicePortTypeClient : System.ServiceModel.ClientBase<ExchangeServicePortType>, ExchangeServicePortType {
        public ExchangeServicePortTypeClient() {
        }
        
        public ExchangeServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ExchangeServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExchangeServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExchangeServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        ResolveNamesResponse ExchangeServicePortType.ResolveNames(ResolveNamesRequest request) {
            return base.Channel.ResolveNames(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo ResolveNames(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    ResolveNamesType ResolveNames1, 
                    out ResolveNamesResponseType ResolveNamesResponse1){
            ResolveNamesRequest inValue = new ResolveNamesRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.ResolveNames = ResolveNames1;
            ResolveNamesResponse retVal = ((ExchangeServicePortType)(this)).ResolveNames(inValue);
            ResolveNamesResponse1 = retVal.ResolveNamesResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginResolveNames(ResolveNamesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResolveNames(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginResolveNames(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, ResolveNamesType ResolveNames, System.AsyncCallback callback, object asyncState) {
            ResolveNamesRequest inValue = new ResolveNamesRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.ResolveNames = ResolveNames;
            return ((ExchangeServicePortType)(this)).BeginResolveNames(inValue, callback, asyncState);
        }
        
        ResolveNamesResponse ExchangeServicePortType.EndResolveNames(System.IAsyncResult result) {
            return base.Channel.EndResolveNames(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndResolveNames(System.IAsyncResult result, out ResolveNamesResponseType ResolveNamesResponse1) {
            ResolveNamesResponse retVal = ((ExchangeServicePortType)(this)).EndResolveNames(result);
            ResolveNamesResponse1 = retVal.ResolveNamesResponse1;
            return retVal.ServerVersionInfo;
        }
        
        ExpandDLResponse ExchangeServicePortType.ExpandDL(ExpandDLRequest request) {
            return base.Channel.ExpandDL(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo ExpandDL(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    ExpandDLType ExpandDL1, 
                    out ExpandDLResponseType ExpandDLResponse1) {
            ExpandDLRequest inValue = new ExpandDLRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.ExpandDL = ExpandDL1;
            ExpandDLResponse retVal = ((ExchangeServicePortType)(this)).ExpandDL(inValue);
            ExpandDLResponse1 = retVal.ExpandDLResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginExpandDL(ExpandDLRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExpandDL(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExpandDL(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, ExpandDLType ExpandDL, System.AsyncCallback callback, object asyncState) {
            ExpandDLRequest inValue = new ExpandDLRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.ExpandDL = ExpandDL;
            return ((ExchangeServicePortType)(this)).BeginExpandDL(inValue, callback, asyncState);
        }
        
        ExpandDLResponse ExchangeServicePortType.EndExpandDL(System.IAsyncResult result) {
            return base.Channel.EndExpandDL(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndExpandDL(System.IAsyncResult result, out ExpandDLResponseType ExpandDLResponse1) {
            ExpandDLResponse retVal = ((ExchangeServicePortType)(this)).EndExpandDL(result);
            ExpandDLResponse1 = retVal.ExpandDLResponse1;
            return retVal.ServerVersionInfo;
        }
        
        FindFolderResponse ExchangeServicePortType.FindFolder(FindFolderRequest request) {
            return base.Channel.FindFolder(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo FindFolder(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    FindFolderType FindFolder1, 
                    out FindFolderResponseType FindFolderResponse1) {
            FindFolderRequest inValue = new FindFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.FindFolder = FindFolder1;
            FindFolderResponse retVal = ((ExchangeServicePortType)(this)).FindFolder(inValue);
            FindFolderResponse1 = retVal.FindFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginFindFolder(FindFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindFolder(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindFolder(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, FindFolderType FindFolder, System.AsyncCallback callback, object asyncState) {
            FindFolderRequest inValue = new FindFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.FindFolder = FindFolder;
            return ((ExchangeServicePortType)(this)).BeginFindFolder(inValue, callback, asyncState);
        }
        
        FindFolderResponse ExchangeServicePortType.EndFindFolder(System.IAsyncResult result) {
            return base.Channel.EndFindFolder(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndFindFolder(System.IAsyncResult result, out FindFolderResponseType FindFolderResponse1) {
            FindFolderResponse retVal = ((ExchangeServicePortType)(this)).EndFindFolder(result);
            FindFolderResponse1 = retVal.FindFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        FindItemResponse ExchangeServicePortType.FindItem(FindItemRequest request) {
            return base.Channel.FindItem(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo FindItem(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    FindItemType FindItem1, 
                    out FindItemResponseType FindItemResponse1) {
            FindItemRequest inValue = new FindItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.FindItem = FindItem1;
            FindItemResponse retVal = ((ExchangeServicePortType)(this)).FindItem(inValue);
            FindItemResponse1 = retVal.FindItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginFindItem(FindItemRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindItem(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindItem(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, FindItemType FindItem, System.AsyncCallback callback, object asyncState) {
            FindItemRequest inValue = new FindItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.FindItem = FindItem;
            return ((ExchangeServicePortType)(this)).BeginFindItem(inValue, callback, asyncState);
        }
        
        FindItemResponse ExchangeServicePortType.EndFindItem(System.IAsyncResult result) {
            return base.Channel.EndFindItem(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndFindItem(System.IAsyncResult result, out FindItemResponseType FindItemResponse1) {
            FindItemResponse retVal = ((ExchangeServicePortType)(this)).EndFindItem(result);
            FindItemResponse1 = retVal.FindItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        GetFolderResponse ExchangeServicePortType.GetFolder(GetFolderRequest request) {
            return base.Channel.GetFolder(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo GetFolder(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    GetFolderType GetFolder1, 
                    out GetFolderResponseType GetFolderResponse1) {
            GetFolderRequest inValue = new GetFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetFolder = GetFolder1;
            GetFolderResponse retVal = ((ExchangeServicePortType)(this)).GetFolder(inValue);
            GetFolderResponse1 = retVal.GetFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginGetFolder(GetFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolder(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFolder(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, GetFolderType GetFolder, System.AsyncCallback callback, object asyncState) {
            GetFolderRequest inValue = new GetFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetFolder = GetFolder;
            return ((ExchangeServicePortType)(this)).BeginGetFolder(inValue, callback, asyncState);
        }
        
        GetFolderResponse ExchangeServicePortType.EndGetFolder(System.IAsyncResult result) {
            return base.Channel.EndGetFolder(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndGetFolder(System.IAsyncResult result, out GetFolderResponseType GetFolderResponse1) {
            GetFolderResponse retVal = ((ExchangeServicePortType)(this)).EndGetFolder(result);
            GetFolderResponse1 = retVal.GetFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        ConvertIdResponse ExchangeServicePortType.ConvertId(ConvertIdRequest request) {
            return base.Channel.ConvertId(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo ConvertId(
                    RequestServerVersion RequestServerVersion, 
                    ConvertIdType ConvertId1, 
                    out ConvertIdResponseType ConvertIdResponse1) {
            ConvertIdRequest inValue = new ConvertIdRequest();
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.ConvertId = ConvertId1;
            ConvertIdResponse retVal = ((ExchangeServicePortType)(this)).ConvertId(inValue);
            ConvertIdResponse1 = retVal.ConvertIdResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginConvertId(ConvertIdRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConvertId(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConvertId(RequestServerVersion RequestServerVersion, ConvertIdType ConvertId, System.AsyncCallback callback, object asyncState) {
            ConvertIdRequest inValue = new ConvertIdRequest();
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.ConvertId = ConvertId;
            return ((ExchangeServicePortType)(this)).BeginConvertId(inValue, callback, asyncState);
        }
        
        ConvertIdResponse ExchangeServicePortType.EndConvertId(System.IAsyncResult result) {
            return base.Channel.EndConvertId(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndConvertId(System.IAsyncResult result, out ConvertIdResponseType ConvertIdResponse1) {
            ConvertIdResponse retVal = ((ExchangeServicePortType)(this)).EndConvertId(result);
            ConvertIdResponse1 = retVal.ConvertIdResponse1;
            return retVal.ServerVersionInfo;
        }
        
        CreateFolderResponse ExchangeServicePortType.CreateFolder(CreateFolderRequest request) {
            return base.Channel.CreateFolder(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo CreateFolder(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CreateFolderType CreateFolder1, 
                    out CreateFolderResponseType CreateFolderResponse1) {
            CreateFolderRequest inValue = new CreateFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CreateFolder = CreateFolder1;
            CreateFolderResponse retVal = ((ExchangeServicePortType)(this)).CreateFolder(inValue);
            CreateFolderResponse1 = retVal.CreateFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginCreateFolder(CreateFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateFolder(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateFolder(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, CreateFolderType CreateFolder, System.AsyncCallback callback, object asyncState) {
            CreateFolderRequest inValue = new CreateFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CreateFolder = CreateFolder;
            return ((ExchangeServicePortType)(this)).BeginCreateFolder(inValue, callback, asyncState);
        }
        
        CreateFolderResponse ExchangeServicePortType.EndCreateFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateFolder(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndCreateFolder(System.IAsyncResult result, out CreateFolderResponseType CreateFolderResponse1) {
            CreateFolderResponse retVal = ((ExchangeServicePortType)(this)).EndCreateFolder(result);
            CreateFolderResponse1 = retVal.CreateFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        DeleteFolderResponse ExchangeServicePortType.DeleteFolder(DeleteFolderRequest request) {
            return base.Channel.DeleteFolder(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo DeleteFolder(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    DeleteFolderType DeleteFolder1, 
                    out DeleteFolderResponseType DeleteFolderResponse1) {
            DeleteFolderRequest inValue = new DeleteFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.DeleteFolder = DeleteFolder1;
            DeleteFolderResponse retVal = ((ExchangeServicePortType)(this)).DeleteFolder(inValue);
            DeleteFolderResponse1 = retVal.DeleteFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginDeleteFolder(DeleteFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteFolder(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, DeleteFolderType DeleteFolder, System.AsyncCallback callback, object asyncState) {
            DeleteFolderRequest inValue = new DeleteFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.DeleteFolder = DeleteFolder;
            return ((ExchangeServicePortType)(this)).BeginDeleteFolder(inValue, callback, asyncState);
        }
        
        DeleteFolderResponse ExchangeServicePortType.EndDeleteFolder(System.IAsyncResult result) {
            return base.Channel.EndDeleteFolder(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndDeleteFolder(System.IAsyncResult result, out DeleteFolderResponseType DeleteFolderResponse1) {
            DeleteFolderResponse retVal = ((ExchangeServicePortType)(this)).EndDeleteFolder(result);
            DeleteFolderResponse1 = retVal.DeleteFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        UpdateFolderResponse ExchangeServicePortType.UpdateFolder(UpdateFolderRequest request) {
            return base.Channel.UpdateFolder(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo UpdateFolder(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    UpdateFolderType UpdateFolder1, 
                    out UpdateFolderResponseType UpdateFolderResponse1) {
            UpdateFolderRequest inValue = new UpdateFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.UpdateFolder = UpdateFolder1;
            UpdateFolderResponse retVal = ((ExchangeServicePortType)(this)).UpdateFolder(inValue);
            UpdateFolderResponse1 = retVal.UpdateFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginUpdateFolder(UpdateFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateFolder(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateFolder(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, UpdateFolderType UpdateFolder, System.AsyncCallback callback, object asyncState) {
            UpdateFolderRequest inValue = new UpdateFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.UpdateFolder = UpdateFolder;
            return ((ExchangeServicePortType)(this)).BeginUpdateFolder(inValue, callback, asyncState);
        }
        
        UpdateFolderResponse ExchangeServicePortType.EndUpdateFolder(System.IAsyncResult result) {
            return base.Channel.EndUpdateFolder(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndUpdateFolder(System.IAsyncResult result, out UpdateFolderResponseType UpdateFolderResponse1) {
            UpdateFolderResponse retVal = ((ExchangeServicePortType)(this)).EndUpdateFolder(result);
            UpdateFolderResponse1 = retVal.UpdateFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        MoveFolderResponse ExchangeServicePortType.MoveFolder(MoveFolderRequest request) {
            return base.Channel.MoveFolder(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo MoveFolder(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    MoveFolderType MoveFolder1, 
                    out MoveFolderResponseType MoveFolderResponse1) {
            MoveFolderRequest inValue = new MoveFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.MoveFolder = MoveFolder1;
            MoveFolderResponse retVal = ((ExchangeServicePortType)(this)).MoveFolder(inValue);
            MoveFolderResponse1 = retVal.MoveFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginMoveFolder(MoveFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveFolder(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMoveFolder(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, MoveFolderType MoveFolder, System.AsyncCallback callback, object asyncState) {
            MoveFolderRequest inValue = new MoveFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.MoveFolder = MoveFolder;
            return ((ExchangeServicePortType)(this)).BeginMoveFolder(inValue, callback, asyncState);
        }
        
        MoveFolderResponse ExchangeServicePortType.EndMoveFolder(System.IAsyncResult result) {
            return base.Channel.EndMoveFolder(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndMoveFolder(System.IAsyncResult result, out MoveFolderResponseType MoveFolderResponse1) {
            MoveFolderResponse retVal = ((ExchangeServicePortType)(this)).EndMoveFolder(result);
            MoveFolderResponse1 = retVal.MoveFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        CopyFolderResponse ExchangeServicePortType.CopyFolder(CopyFolderRequest request) {
            return base.Channel.CopyFolder(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo CopyFolder(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CopyFolderType CopyFolder1, 
                    out CopyFolderResponseType CopyFolderResponse1) {
            CopyFolderRequest inValue = new CopyFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CopyFolder = CopyFolder1;
            CopyFolderResponse retVal = ((ExchangeServicePortType)(this)).CopyFolder(inValue);
            CopyFolderResponse1 = retVal.CopyFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginCopyFolder(CopyFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyFolder(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyFolder(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, CopyFolderType CopyFolder, System.AsyncCallback callback, object asyncState) {
            CopyFolderRequest inValue = new CopyFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CopyFolder = CopyFolder;
            return ((ExchangeServicePortType)(this)).BeginCopyFolder(inValue, callback, asyncState);
        }
        
        CopyFolderResponse ExchangeServicePortType.EndCopyFolder(System.IAsyncResult result) {
            return base.Channel.EndCopyFolder(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndCopyFolder(System.IAsyncResult result, out CopyFolderResponseType CopyFolderResponse1) {
            CopyFolderResponse retVal = ((ExchangeServicePortType)(this)).EndCopyFolder(result);
            CopyFolderResponse1 = retVal.CopyFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        SubscribeResponse ExchangeServicePortType.Subscribe(SubscribeRequest request) {
            return base.Channel.Subscribe(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo Subscribe(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    SubscribeType Subscribe1, 
                    out SubscribeResponseType SubscribeResponse1) {
            SubscribeRequest inValue = new SubscribeRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.Subscribe = Subscribe1;
            SubscribeResponse retVal = ((ExchangeServicePortType)(this)).Subscribe(inValue);
            SubscribeResponse1 = retVal.SubscribeResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginSubscribe(SubscribeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubscribe(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubscribe(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, SubscribeType Subscribe, System.AsyncCallback callback, object asyncState) {
            SubscribeRequest inValue = new SubscribeRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.Subscribe = Subscribe;
            return ((ExchangeServicePortType)(this)).BeginSubscribe(inValue, callback, asyncState);
        }
        
        SubscribeResponse ExchangeServicePortType.EndSubscribe(System.IAsyncResult result) {
            return base.Channel.EndSubscribe(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndSubscribe(System.IAsyncResult result, out SubscribeResponseType SubscribeResponse1) {
            SubscribeResponse retVal = ((ExchangeServicePortType)(this)).EndSubscribe(result);
            SubscribeResponse1 = retVal.SubscribeResponse1;
            return retVal.ServerVersionInfo;
        }
        
        UnsubscribeResponse ExchangeServicePortType.Unsubscribe(UnsubscribeRequest request) {
            return base.Channel.Unsubscribe(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo Unsubscribe(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    UnsubscribeType Unsubscribe1, 
                    out UnsubscribeResponseType UnsubscribeResponse1) {
            UnsubscribeRequest inValue = new UnsubscribeRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.Unsubscribe = Unsubscribe1;
            UnsubscribeResponse retVal = ((ExchangeServicePortType)(this)).Unsubscribe(inValue);
            UnsubscribeResponse1 = retVal.UnsubscribeResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginUnsubscribe(UnsubscribeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnsubscribe(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnsubscribe(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, UnsubscribeType Unsubscribe, System.AsyncCallback callback, object asyncState) {
            UnsubscribeRequest inValue = new UnsubscribeRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.Unsubscribe = Unsubscribe;
            return ((ExchangeServicePortType)(this)).BeginUnsubscribe(inValue, callback, asyncState);
        }
        
        UnsubscribeResponse ExchangeServicePortType.EndUnsubscribe(System.IAsyncResult result) {
            return base.Channel.EndUnsubscribe(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndUnsubscribe(System.IAsyncResult result, out UnsubscribeResponseType UnsubscribeResponse1) {
            UnsubscribeResponse retVal = ((ExchangeServicePortType)(this)).EndUnsubscribe(result);
            UnsubscribeResponse1 = retVal.UnsubscribeResponse1;
            return retVal.ServerVersionInfo;
        }
        
        GetEventsResponse ExchangeServicePortType.GetEvents(GetEventsRequest request) {
            return base.Channel.GetEvents(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo GetEvents(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    GetEventsType GetEvents1, 
                    out GetEventsResponseType GetEventsResponse1) {
            GetEventsRequest inValue = new GetEventsRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetEvents = GetEvents1;
            GetEventsResponse retVal = ((ExchangeServicePortType)(this)).GetEvents(inValue);
            GetEventsResponse1 = retVal.GetEventsResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginGetEvents(GetEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEvents(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEvents(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, GetEventsType GetEvents, System.AsyncCallback callback, object asyncState) {
            GetEventsRequest inValue = new GetEventsRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetEvents = GetEvents;
            return ((ExchangeServicePortType)(this)).BeginGetEvents(inValue, callback, asyncState);
        }
        
        GetEventsResponse ExchangeServicePortType.EndGetEvents(System.IAsyncResult result) {
            return base.Channel.EndGetEvents(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndGetEvents(System.IAsyncResult result, out GetEventsResponseType GetEventsResponse1) {
            GetEventsResponse retVal = ((ExchangeServicePortType)(this)).EndGetEvents(result);
            GetEventsResponse1 = retVal.GetEventsResponse1;
            return retVal.ServerVersionInfo;
        }
        
        SyncFolderHierarchyResponse ExchangeServicePortType.SyncFolderHierarchy(SyncFolderHierarchyRequest request) {
            return base.Channel.SyncFolderHierarchy(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo SyncFolderHierarchy(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    SyncFolderHierarchyType SyncFolderHierarchy1, 
                    out SyncFolderHierarchyResponseType SyncFolderHierarchyResponse1) {
            SyncFolderHierarchyRequest inValue = new SyncFolderHierarchyRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.SyncFolderHierarchy = SyncFolderHierarchy1;
            SyncFolderHierarchyResponse retVal = ((ExchangeServicePortType)(this)).SyncFolderHierarchy(inValue);
            SyncFolderHierarchyResponse1 = retVal.SyncFolderHierarchyResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginSyncFolderHierarchy(SyncFolderHierarchyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncFolderHierarchy(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSyncFolderHierarchy(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, SyncFolderHierarchyType SyncFolderHierarchy, System.AsyncCallback callback, object asyncState) {
            SyncFolderHierarchyRequest inValue = new SyncFolderHierarchyRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.SyncFolderHierarchy = SyncFolderHierarchy;
            return ((ExchangeServicePortType)(this)).BeginSyncFolderHierarchy(inValue, callback, asyncState);
        }
        
        SyncFolderHierarchyResponse ExchangeServicePortType.EndSyncFolderHierarchy(System.IAsyncResult result) {
            return base.Channel.EndSyncFolderHierarchy(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndSyncFolderHierarchy(System.IAsyncResult result, out SyncFolderHierarchyResponseType SyncFolderHierarchyResponse1) {
            SyncFolderHierarchyResponse retVal = ((ExchangeServicePortType)(this)).EndSyncFolderHierarchy(result);
            SyncFolderHierarchyResponse1 = retVal.SyncFolderHierarchyResponse1;
            return retVal.ServerVersionInfo;
        }
        
        SyncFolderItemsResponse ExchangeServicePortType.SyncFolderItems(SyncFolderItemsRequest request) {
            return base.Channel.SyncFolderItems(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo SyncFolderItems(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    SyncFolderItemsType SyncFolderItems1, 
                    out SyncFolderItemsResponseType SyncFolderItemsResponse1) {
            SyncFolderItemsRequest inValue = new SyncFolderItemsRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.SyncFolderItems = SyncFolderItems1;
            SyncFolderItemsResponse retVal = ((ExchangeServicePortType)(this)).SyncFolderItems(inValue);
            SyncFolderItemsResponse1 = retVal.SyncFolderItemsResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginSyncFolderItems(SyncFolderItemsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncFolderItems(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSyncFolderItems(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, SyncFolderItemsType SyncFolderItems, System.AsyncCallback callback, object asyncState) {
            SyncFolderItemsRequest inValue = new SyncFolderItemsRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.SyncFolderItems = SyncFolderItems;
            return ((ExchangeServicePortType)(this)).BeginSyncFolderItems(inValue, callback, asyncState);
        }
        
        SyncFolderItemsResponse ExchangeServicePortType.EndSyncFolderItems(System.IAsyncResult result) {
            return base.Channel.EndSyncFolderItems(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndSyncFolderItems(System.IAsyncResult result, out SyncFolderItemsResponseType SyncFolderItemsResponse1) {
            SyncFolderItemsResponse retVal = ((ExchangeServicePortType)(this)).EndSyncFolderItems(result);
            SyncFolderItemsResponse1 = retVal.SyncFolderItemsResponse1;
            return retVal.ServerVersionInfo;
        }
        
        CreateManagedFolderResponse ExchangeServicePortType.CreateManagedFolder(CreateManagedFolderRequest request) {
            return base.Channel.CreateManagedFolder(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo CreateManagedFolder(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CreateManagedFolderRequestType CreateManagedFolder1, 
                    out CreateManagedFolderResponseType CreateManagedFolderResponse1) {
            CreateManagedFolderRequest inValue = new CreateManagedFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CreateManagedFolder = CreateManagedFolder1;
            CreateManagedFolderResponse retVal = ((ExchangeServicePortType)(this)).CreateManagedFolder(inValue);
            CreateManagedFolderResponse1 = retVal.CreateManagedFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginCreateManagedFolder(CreateManagedFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateManagedFolder(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateManagedFolder(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, CreateManagedFolderRequestType CreateManagedFolder, System.AsyncCallback callback, object asyncState) {
            CreateManagedFolderRequest inValue = new CreateManagedFolderRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CreateManagedFolder = CreateManagedFolder;
            return ((ExchangeServicePortType)(this)).BeginCreateManagedFolder(inValue, callback, asyncState);
        }
        
        CreateManagedFolderResponse ExchangeServicePortType.EndCreateManagedFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateManagedFolder(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndCreateManagedFolder(System.IAsyncResult result, out CreateManagedFolderResponseType CreateManagedFolderResponse1) {
            CreateManagedFolderResponse retVal = ((ExchangeServicePortType)(this)).EndCreateManagedFolder(result);
            CreateManagedFolderResponse1 = retVal.CreateManagedFolderResponse1;
            return retVal.ServerVersionInfo;
        }
        
        GetItemResponse ExchangeServicePortType.GetItem(GetItemRequest request) {
            return base.Channel.GetItem(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo GetItem(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    GetItemType GetItem1, 
                    out GetItemResponseType GetItemResponse1) {
            GetItemRequest inValue = new GetItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetItem = GetItem1;
            GetItemResponse retVal = ((ExchangeServicePortType)(this)).GetItem(inValue);
            GetItemResponse1 = retVal.GetItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginGetItem(GetItemRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItem(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetItem(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, GetItemType GetItem, System.AsyncCallback callback, object asyncState) {
            GetItemRequest inValue = new GetItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetItem = GetItem;
            return ((ExchangeServicePortType)(this)).BeginGetItem(inValue, callback, asyncState);
        }
        
        GetItemResponse ExchangeServicePortType.EndGetItem(System.IAsyncResult result) {
            return base.Channel.EndGetItem(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndGetItem(System.IAsyncResult result, out GetItemResponseType GetItemResponse1) {
            GetItemResponse retVal = ((ExchangeServicePortType)(this)).EndGetItem(result);
            GetItemResponse1 = retVal.GetItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        CreateItemResponse ExchangeServicePortType.CreateItem(CreateItemRequest request) {
            return base.Channel.CreateItem(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo CreateItem(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CreateItemType CreateItem1, 
                    out CreateItemResponseType CreateItemResponse1) {
            CreateItemRequest inValue = new CreateItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CreateItem = CreateItem1;
            CreateItemResponse retVal = ((ExchangeServicePortType)(this)).CreateItem(inValue);
            CreateItemResponse1 = retVal.CreateItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginCreateItem(CreateItemRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateItem(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateItem(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, CreateItemType CreateItem, System.AsyncCallback callback, object asyncState) {
            CreateItemRequest inValue = new CreateItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CreateItem = CreateItem;
            return ((ExchangeServicePortType)(this)).BeginCreateItem(inValue, callback, asyncState);
        }
        
        CreateItemResponse ExchangeServicePortType.EndCreateItem(System.IAsyncResult result) {
            return base.Channel.EndCreateItem(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndCreateItem(System.IAsyncResult result, out CreateItemResponseType CreateItemResponse1) {
            CreateItemResponse retVal = ((ExchangeServicePortType)(this)).EndCreateItem(result);
            CreateItemResponse1 = retVal.CreateItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        DeleteItemResponse ExchangeServicePortType.DeleteItem(DeleteItemRequest request) {
            return base.Channel.DeleteItem(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo DeleteItem(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    DeleteItemType DeleteItem1, 
                    out DeleteItemResponseType DeleteItemResponse1) {
            DeleteItemRequest inValue = new DeleteItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.DeleteItem = DeleteItem1;
            DeleteItemResponse retVal = ((ExchangeServicePortType)(this)).DeleteItem(inValue);
            DeleteItemResponse1 = retVal.DeleteItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginDeleteItem(DeleteItemRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteItem(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteItem(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, DeleteItemType DeleteItem, System.AsyncCallback callback, object asyncState) {
            DeleteItemRequest inValue = new DeleteItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.DeleteItem = DeleteItem;
            return ((ExchangeServicePortType)(this)).BeginDeleteItem(inValue, callback, asyncState);
        }
        
        DeleteItemResponse ExchangeServicePortType.EndDeleteItem(System.IAsyncResult result) {
            return base.Channel.EndDeleteItem(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndDeleteItem(System.IAsyncResult result, out DeleteItemResponseType DeleteItemResponse1) {
            DeleteItemResponse retVal = ((ExchangeServicePortType)(this)).EndDeleteItem(result);
            DeleteItemResponse1 = retVal.DeleteItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        UpdateItemResponse ExchangeServicePortType.UpdateItem(UpdateItemRequest request) {
            return base.Channel.UpdateItem(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo UpdateItem(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    UpdateItemType UpdateItem1, 
                    out UpdateItemResponseType UpdateItemResponse1) {
            UpdateItemRequest inValue = new UpdateItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.UpdateItem = UpdateItem1;
            UpdateItemResponse retVal = ((ExchangeServicePortType)(this)).UpdateItem(inValue);
            UpdateItemResponse1 = retVal.UpdateItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginUpdateItem(UpdateItemRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateItem(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateItem(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, UpdateItemType UpdateItem, System.AsyncCallback callback, object asyncState) {
            UpdateItemRequest inValue = new UpdateItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.UpdateItem = UpdateItem;
            return ((ExchangeServicePortType)(this)).BeginUpdateItem(inValue, callback, asyncState);
        }
        
        UpdateItemResponse ExchangeServicePortType.EndUpdateItem(System.IAsyncResult result) {
            return base.Channel.EndUpdateItem(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndUpdateItem(System.IAsyncResult result, out UpdateItemResponseType UpdateItemResponse1) {
            UpdateItemResponse retVal = ((ExchangeServicePortType)(this)).EndUpdateItem(result);
            UpdateItemResponse1 = retVal.UpdateItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        SendItemResponse ExchangeServicePortType.SendItem(SendItemRequest request) {
            return base.Channel.SendItem(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo SendItem(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    SendItemType SendItem1, 
                    out SendItemResponseType SendItemResponse1) {
            SendItemRequest inValue = new SendItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.SendItem = SendItem1;
            SendItemResponse retVal = ((ExchangeServicePortType)(this)).SendItem(inValue);
            SendItemResponse1 = retVal.SendItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginSendItem(SendItemRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendItem(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendItem(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, SendItemType SendItem, System.AsyncCallback callback, object asyncState) {
            SendItemRequest inValue = new SendItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.SendItem = SendItem;
            return ((ExchangeServicePortType)(this)).BeginSendItem(inValue, callback, asyncState);
        }
        
        SendItemResponse ExchangeServicePortType.EndSendItem(System.IAsyncResult result) {
            return base.Channel.EndSendItem(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndSendItem(System.IAsyncResult result, out SendItemResponseType SendItemResponse1) {
            SendItemResponse retVal = ((ExchangeServicePortType)(this)).EndSendItem(result);
            SendItemResponse1 = retVal.SendItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        MoveItemResponse ExchangeServicePortType.MoveItem(MoveItemRequest request) {
            return base.Channel.MoveItem(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo MoveItem(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    MoveItemType MoveItem1, 
                    out MoveItemResponseType MoveItemResponse1) {
            MoveItemRequest inValue = new MoveItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.MoveItem = MoveItem1;
            MoveItemResponse retVal = ((ExchangeServicePortType)(this)).MoveItem(inValue);
            MoveItemResponse1 = retVal.MoveItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginMoveItem(MoveItemRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveItem(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMoveItem(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, MoveItemType MoveItem, System.AsyncCallback callback, object asyncState) {
            MoveItemRequest inValue = new MoveItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.MoveItem = MoveItem;
            return ((ExchangeServicePortType)(this)).BeginMoveItem(inValue, callback, asyncState);
        }
        
        MoveItemResponse ExchangeServicePortType.EndMoveItem(System.IAsyncResult result) {
            return base.Channel.EndMoveItem(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndMoveItem(System.IAsyncResult result, out MoveItemResponseType MoveItemResponse1) {
            MoveItemResponse retVal = ((ExchangeServicePortType)(this)).EndMoveItem(result);
            MoveItemResponse1 = retVal.MoveItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        CopyItemResponse ExchangeServicePortType.CopyItem(CopyItemRequest request) {
            return base.Channel.CopyItem(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo CopyItem(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CopyItemType CopyItem1, 
                    out CopyItemResponseType CopyItemResponse1) {
            CopyItemRequest inValue = new CopyItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CopyItem = CopyItem1;
            CopyItemResponse retVal = ((ExchangeServicePortType)(this)).CopyItem(inValue);
            CopyItemResponse1 = retVal.CopyItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginCopyItem(CopyItemRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyItem(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyItem(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, CopyItemType CopyItem, System.AsyncCallback callback, object asyncState) {
            CopyItemRequest inValue = new CopyItemRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CopyItem = CopyItem;
            return ((ExchangeServicePortType)(this)).BeginCopyItem(inValue, callback, asyncState);
        }
        
        CopyItemResponse ExchangeServicePortType.EndCopyItem(System.IAsyncResult result) {
            return base.Channel.EndCopyItem(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndCopyItem(System.IAsyncResult result, out CopyItemResponseType CopyItemResponse1) {
            CopyItemResponse retVal = ((ExchangeServicePortType)(this)).EndCopyItem(result);
            CopyItemResponse1 = retVal.CopyItemResponse1;
            return retVal.ServerVersionInfo;
        }
        
        CreateAttachmentResponse ExchangeServicePortType.CreateAttachment(CreateAttachmentRequest request) {
            return base.Channel.CreateAttachment(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo CreateAttachment(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    CreateAttachmentType CreateAttachment1, 
                    out CreateAttachmentResponseType CreateAttachmentResponse1) {
            CreateAttachmentRequest inValue = new CreateAttachmentRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CreateAttachment = CreateAttachment1;
            CreateAttachmentResponse retVal = ((ExchangeServicePortType)(this)).CreateAttachment(inValue);
            CreateAttachmentResponse1 = retVal.CreateAttachmentResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginCreateAttachment(CreateAttachmentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAttachment(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateAttachment(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, CreateAttachmentType CreateAttachment, System.AsyncCallback callback, object asyncState) {
            CreateAttachmentRequest inValue = new CreateAttachmentRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.CreateAttachment = CreateAttachment;
            return ((ExchangeServicePortType)(this)).BeginCreateAttachment(inValue, callback, asyncState);
        }
        
        CreateAttachmentResponse ExchangeServicePortType.EndCreateAttachment(System.IAsyncResult result) {
            return base.Channel.EndCreateAttachment(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndCreateAttachment(System.IAsyncResult result, out CreateAttachmentResponseType CreateAttachmentResponse1) {
            CreateAttachmentResponse retVal = ((ExchangeServicePortType)(this)).EndCreateAttachment(result);
            CreateAttachmentResponse1 = retVal.CreateAttachmentResponse1;
            return retVal.ServerVersionInfo;
        }
        
        DeleteAttachmentResponse ExchangeServicePortType.DeleteAttachment(DeleteAttachmentRequest request) {
            return base.Channel.DeleteAttachment(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo DeleteAttachment(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    DeleteAttachmentType DeleteAttachment1, 
                    out DeleteAttachmentResponseType DeleteAttachmentResponse1) {
            DeleteAttachmentRequest inValue = new DeleteAttachmentRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.DeleteAttachment = DeleteAttachment1;
            DeleteAttachmentResponse retVal = ((ExchangeServicePortType)(this)).DeleteAttachment(inValue);
            DeleteAttachmentResponse1 = retVal.DeleteAttachmentResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginDeleteAttachment(DeleteAttachmentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAttachment(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteAttachment(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, DeleteAttachmentType DeleteAttachment, System.AsyncCallback callback, object asyncState) {
            DeleteAttachmentRequest inValue = new DeleteAttachmentRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.DeleteAttachment = DeleteAttachment;
            return ((ExchangeServicePortType)(this)).BeginDeleteAttachment(inValue, callback, asyncState);
        }
        
        DeleteAttachmentResponse ExchangeServicePortType.EndDeleteAttachment(System.IAsyncResult result) {
            return base.Channel.EndDeleteAttachment(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndDeleteAttachment(System.IAsyncResult result, out DeleteAttachmentResponseType DeleteAttachmentResponse1) {
            DeleteAttachmentResponse retVal = ((ExchangeServicePortType)(this)).EndDeleteAttachment(result);
            DeleteAttachmentResponse1 = retVal.DeleteAttachmentResponse1;
            return retVal.ServerVersionInfo;
        }
        
        GetAttachmentResponse ExchangeServicePortType.GetAttachment(GetAttachmentRequest request) {
            return base.Channel.GetAttachment(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo GetAttachment(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    GetAttachmentType GetAttachment1, 
                    out GetAttachmentResponseType GetAttachmentResponse1) {
            GetAttachmentRequest inValue = new GetAttachmentRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetAttachment = GetAttachment1;
            GetAttachmentResponse retVal = ((ExchangeServicePortType)(this)).GetAttachment(inValue);
            GetAttachmentResponse1 = retVal.GetAttachmentResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginGetAttachment(GetAttachmentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAttachment(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAttachment(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, GetAttachmentType GetAttachment, System.AsyncCallback callback, object asyncState) {
            GetAttachmentRequest inValue = new GetAttachmentRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetAttachment = GetAttachment;
            return ((ExchangeServicePortType)(this)).BeginGetAttachment(inValue, callback, asyncState);
        }
        
        GetAttachmentResponse ExchangeServicePortType.EndGetAttachment(System.IAsyncResult result) {
            return base.Channel.EndGetAttachment(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndGetAttachment(System.IAsyncResult result, out GetAttachmentResponseType GetAttachmentResponse1) {
            GetAttachmentResponse retVal = ((ExchangeServicePortType)(this)).EndGetAttachment(result);
            GetAttachmentResponse1 = retVal.GetAttachmentResponse1;
            return retVal.ServerVersionInfo;
        }
        
        GetDelegateResponse ExchangeServicePortType.GetDelegate(GetDelegateRequest request) {
            return base.Channel.GetDelegate(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo GetDelegate(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    GetDelegateType GetDelegate1, 
                    out GetDelegateResponseMessageType GetDelegateResponse1) {
            GetDelegateRequest inValue = new GetDelegateRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetDelegate = GetDelegate1;
            GetDelegateResponse retVal = ((ExchangeServicePortType)(this)).GetDelegate(inValue);
            GetDelegateResponse1 = retVal.GetDelegateResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginGetDelegate(GetDelegateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDelegate(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDelegate(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, GetDelegateType GetDelegate, System.AsyncCallback callback, object asyncState) {
            GetDelegateRequest inValue = new GetDelegateRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.GetDelegate = GetDelegate;
            return ((ExchangeServicePortType)(this)).BeginGetDelegate(inValue, callback, asyncState);
        }
        
        GetDelegateResponse ExchangeServicePortType.EndGetDelegate(System.IAsyncResult result) {
            return base.Channel.EndGetDelegate(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndGetDelegate(System.IAsyncResult result, out GetDelegateResponseMessageType GetDelegateResponse1) {
            GetDelegateResponse retVal = ((ExchangeServicePortType)(this)).EndGetDelegate(result);
            GetDelegateResponse1 = retVal.GetDelegateResponse1;
            return retVal.ServerVersionInfo;
        }
        
        AddDelegateResponse ExchangeServicePortType.AddDelegate(AddDelegateRequest request) {
            return base.Channel.AddDelegate(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo AddDelegate(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    AddDelegateType AddDelegate1, 
                    out AddDelegateResponseMessageType AddDelegateResponse1) {
            AddDelegateRequest inValue = new AddDelegateRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.AddDelegate = AddDelegate1;
            AddDelegateResponse retVal = ((ExchangeServicePortType)(this)).AddDelegate(inValue);
            AddDelegateResponse1 = retVal.AddDelegateResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginAddDelegate(AddDelegateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddDelegate(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDelegate(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, AddDelegateType AddDelegate, System.AsyncCallback callback, object asyncState) {
            AddDelegateRequest inValue = new AddDelegateRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.AddDelegate = AddDelegate;
            return ((ExchangeServicePortType)(this)).BeginAddDelegate(inValue, callback, asyncState);
        }
        
        AddDelegateResponse ExchangeServicePortType.EndAddDelegate(System.IAsyncResult result) {
            return base.Channel.EndAddDelegate(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndAddDelegate(System.IAsyncResult result, out AddDelegateResponseMessageType AddDelegateResponse1) {
            AddDelegateResponse retVal = ((ExchangeServicePortType)(this)).EndAddDelegate(result);
            AddDelegateResponse1 = retVal.AddDelegateResponse1;
            return retVal.ServerVersionInfo;
        }
        
        RemoveDelegateResponse ExchangeServicePortType.RemoveDelegate(RemoveDelegateRequest request) {
            return base.Channel.RemoveDelegate(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo RemoveDelegate(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    RemoveDelegateType RemoveDelegate1, 
                    out RemoveDelegateResponseMessageType RemoveDelegateResponse1) {
            RemoveDelegateRequest inValue = new RemoveDelegateRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.RemoveDelegate = RemoveDelegate1;
            RemoveDelegateResponse retVal = ((ExchangeServicePortType)(this)).RemoveDelegate(inValue);
            RemoveDelegateResponse1 = retVal.RemoveDelegateResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginRemoveDelegate(RemoveDelegateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveDelegate(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveDelegate(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, RemoveDelegateType RemoveDelegate, System.AsyncCallback callback, object asyncState) {
            RemoveDelegateRequest inValue = new RemoveDelegateRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.RemoveDelegate = RemoveDelegate;
            return ((ExchangeServicePortType)(this)).BeginRemoveDelegate(inValue, callback, asyncState);
        }
        
        RemoveDelegateResponse ExchangeServicePortType.EndRemoveDelegate(System.IAsyncResult result) {
            return base.Channel.EndRemoveDelegate(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndRemoveDelegate(System.IAsyncResult result, out RemoveDelegateResponseMessageType RemoveDelegateResponse1) {
            RemoveDelegateResponse retVal = ((ExchangeServicePortType)(this)).EndRemoveDelegate(result);
            RemoveDelegateResponse1 = retVal.RemoveDelegateResponse1;
            return retVal.ServerVersionInfo;
        }
        
        UpdateDelegateResponse ExchangeServicePortType.UpdateDelegate(UpdateDelegateRequest request) {
            return base.Channel.UpdateDelegate(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo UpdateDelegate(
                    ExchangeImpersonationType ExchangeImpersonation, 
                    SerializedSecurityContextType SerializedSecurityContext, 
                    string MailboxCulture, 
                    RequestServerVersion RequestServerVersion, 
                    UpdateDelegateType UpdateDelegate1, 
                    out UpdateDelegateResponseMessageType UpdateDelegateResponse1) {
            UpdateDelegateRequest inValue = new UpdateDelegateRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.UpdateDelegate = UpdateDelegate1;
            UpdateDelegateResponse retVal = ((ExchangeServicePortType)(this)).UpdateDelegate(inValue);
            UpdateDelegateResponse1 = retVal.UpdateDelegateResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginUpdateDelegate(UpdateDelegateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateDelegate(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDelegate(ExchangeImpersonationType ExchangeImpersonation, SerializedSecurityContextType SerializedSecurityContext, string MailboxCulture, RequestServerVersion RequestServerVersion, UpdateDelegateType UpdateDelegate, System.AsyncCallback callback, object asyncState) {
            UpdateDelegateRequest inValue = new UpdateDelegateRequest();
            inValue.ExchangeImpersonation = ExchangeImpersonation;
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.MailboxCulture = MailboxCulture;
            inValue.RequestServerVersion = RequestServerVersion;
            inValue.UpdateDelegate = UpdateDelegate;
            return ((ExchangeServicePortType)(this)).BeginUpdateDelegate(inValue, callback, asyncState);
        }
        
        UpdateDelegateResponse ExchangeServicePortType.EndUpdateDelegate(System.IAsyncResult result) {
            return base.Channel.EndUpdateDelegate(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndUpdateDelegate(System.IAsyncResult result, out UpdateDelegateResponseMessageType UpdateDelegateResponse1) {
            UpdateDelegateResponse retVal = ((ExchangeServicePortType)(this)).EndUpdateDelegate(result);
            UpdateDelegateResponse1 = retVal.UpdateDelegateResponse1;
            return retVal.ServerVersionInfo;
        }
        
        GetUserAvailabilityResponse ExchangeServicePortType.GetUserAvailability(GetUserAvailabilityRequest request) {
            return base.Channel.GetUserAvailability(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo GetUserAvailability(
                    SerializedSecurityContextType SerializedSecurityContext, 
                    AvailabilityProxyRequestType ProxyRequestTypeHeader, 
                    GetUserAvailabilityRequestType GetUserAvailabilityRequest1, 
                    out GetUserAvailabilityResponseType GetUserAvailabilityResponse1) {
            GetUserAvailabilityRequest inValue = new GetUserAvailabilityRequest();
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.ProxyRequestTypeHeader = ProxyRequestTypeHeader;
            inValue.GetUserAvailabilityRequest1 = GetUserAvailabilityRequest1;
            GetUserAvailabilityResponse retVal = ((ExchangeServicePortType)(this)).GetUserAvailability(inValue);
            GetUserAvailabilityResponse1 = retVal.GetUserAvailabilityResponse1;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginGetUserAvailability(GetUserAvailabilityRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserAvailability(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserAvailability(SerializedSecurityContextType SerializedSecurityContext, AvailabilityProxyRequestType ProxyRequestTypeHeader, GetUserAvailabilityRequestType GetUserAvailabilityRequest1, System.AsyncCallback callback, object asyncState) {
            GetUserAvailabilityRequest inValue = new GetUserAvailabilityRequest();
            inValue.SerializedSecurityContext = SerializedSecurityContext;
            inValue.ProxyRequestTypeHeader = ProxyRequestTypeHeader;
            inValue.GetUserAvailabilityRequest1 = GetUserAvailabilityRequest1;
            return ((ExchangeServicePortType)(this)).BeginGetUserAvailability(inValue, callback, asyncState);
        }
        
        GetUserAvailabilityResponse ExchangeServicePortType.EndGetUserAvailability(System.IAsyncResult result) {
            return base.Channel.EndGetUserAvailability(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndGetUserAvailability(System.IAsyncResult result, out GetUserAvailabilityResponseType GetUserAvailabilityResponse1) {
            GetUserAvailabilityResponse retVal = ((ExchangeServicePortType)(this)).EndGetUserAvailability(result);
            GetUserAvailabilityResponse1 = retVal.GetUserAvailabilityResponse1;
            return retVal.ServerVersionInfo;
        }
        
        GetUserOofSettingsResponse1 ExchangeServicePortType.GetUserOofSettings(GetUserOofSettingsRequest1 request) {
            return base.Channel.GetUserOofSettings(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo GetUserOofSettings(GetUserOofSettingsRequest GetUserOofSettingsRequest, out GetUserOofSettingsResponse GetUserOofSettingsResponse) {
            GetUserOofSettingsRequest1 inValue = new GetUserOofSettingsRequest1();
            inValue.GetUserOofSettingsRequest = GetUserOofSettingsRequest;
            GetUserOofSettingsResponse1 retVal = ((ExchangeServicePortType)(this)).GetUserOofSettings(inValue);
            GetUserOofSettingsResponse = retVal.GetUserOofSettingsResponse;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginGetUserOofSettings(GetUserOofSettingsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserOofSettings(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserOofSettings(GetUserOofSettingsRequest GetUserOofSettingsRequest, System.AsyncCallback callback, object asyncState) {
            GetUserOofSettingsRequest1 inValue = new GetUserOofSettingsRequest1();
            inValue.GetUserOofSettingsRequest = GetUserOofSettingsRequest;
            return ((ExchangeServicePortType)(this)).BeginGetUserOofSettings(inValue, callback, asyncState);
        }
        
        GetUserOofSettingsResponse1 ExchangeServicePortType.EndGetUserOofSettings(System.IAsyncResult result) {
            return base.Channel.EndGetUserOofSettings(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndGetUserOofSettings(System.IAsyncResult result, out GetUserOofSettingsResponse GetUserOofSettingsResponse) {
            GetUserOofSettingsResponse1 retVal = ((ExchangeServicePortType)(this)).EndGetUserOofSettings(result);
            GetUserOofSettingsResponse = retVal.GetUserOofSettingsResponse;
            return retVal.ServerVersionInfo;
        }
        
        SetUserOofSettingsResponse1 ExchangeServicePortType.SetUserOofSettings(SetUserOofSettingsRequest1 request) {
            return base.Channel.SetUserOofSettings(request);
        }
        
        /// <remarks/>
        public ServerVersionInfo SetUserOofSettings(SetUserOofSettingsRequest SetUserOofSettingsRequest, out SetUserOofSettingsResponse SetUserOofSettingsResponse) {
            SetUserOofSettingsRequest1 inValue = new SetUserOofSettingsRequest1();
            inValue.SetUserOofSettingsRequest = SetUserOofSettingsRequest;
            SetUserOofSettingsResponse1 retVal = ((ExchangeServicePortType)(this)).SetUserOofSettings(inValue);
            SetUserOofSettingsResponse = retVal.SetUserOofSettingsResponse;
            return retVal.ServerVersionInfo;
        }
        
        System.IAsyncResult ExchangeServicePortType.BeginSetUserOofSettings(SetUserOofSettingsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetUserOofSettings(request, callback, asyncState);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUserOofSettings(SetUserOofSettingsRequest SetUserOofSettingsRequest, System.AsyncCallback callback, object asyncState) {
            SetUserOofSettingsRequest1 inValue = new SetUserOofSettingsRequest1();
            inValue.SetUserOofSettingsRequest = SetUserOofSettingsRequest;
            return ((ExchangeServicePortType)(this)).BeginSetUserOofSettings(inValue, callback, asyncState);
        }
        
        SetUserOofSettingsResponse1 ExchangeServicePortType.EndSetUserOofSettings(System.IAsyncResult result) {
            return base.Channel.EndSetUserOofSettings(result);
        }
        
        /// <remarks/>
        public ServerVersionInfo EndSetUserOofSettings(System.IAsyncResult result, out SetUserOofSettingsResponse SetUserOofSettingsResponse) {
            SetUserOofSettingsResponse1 retVal = ((ExchangeServicePortType)(this)).EndSetUserOofSettings(result);
            SetUserOofSettingsResponse = retVal.SetUserOofSettingsResponse;
            return retVal.ServerVersionInfo;
        }
    }
}
