namespace Microsoft.EnhancedReminders.Bindings {
    using System;
    using EWS;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages", ConfigurationName="ExchangeServicePortType")]
    public interface ExchangeServicePortType {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/ResolveNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        ResolveNamesResponse ResolveNames(ResolveNamesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/ResolveNames", ReplyAction="*")]
        System.IAsyncResult BeginResolveNames(ResolveNamesRequest request, System.AsyncCallback callback, object asyncState);
        
        ResolveNamesResponse EndResolveNames(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/ExpandDL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ExpandDLResponse ExpandDL(ExpandDLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/ExpandDL", ReplyAction="*")]
        System.IAsyncResult BeginExpandDL(ExpandDLRequest request, System.AsyncCallback callback, object asyncState);
        
        ExpandDLResponse EndExpandDL(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/FindFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        FindFolderResponse FindFolder(FindFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/FindFolder", ReplyAction="*")]
        System.IAsyncResult BeginFindFolder(FindFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        FindFolderResponse EndFindFolder(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/FindItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        FindItemResponse FindItem(FindItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/FindItem", ReplyAction="*")]
        System.IAsyncResult BeginFindItem(FindItemRequest request, System.AsyncCallback callback, object asyncState);
        
        FindItemResponse EndFindItem(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetFolder", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        GetFolderResponse GetFolder(GetFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetFolder", ReplyAction="*")]
        System.IAsyncResult BeginGetFolder(GetFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        GetFolderResponse EndGetFolder(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/ConvertId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        ConvertIdResponse ConvertId(ConvertIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/ConvertId", ReplyAction="*")]
        System.IAsyncResult BeginConvertId(ConvertIdRequest request, System.AsyncCallback callback, object asyncState);
        
        ConvertIdResponse EndConvertId(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateFolder", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        CreateFolderResponse CreateFolder(CreateFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateFolder", ReplyAction="*")]
        System.IAsyncResult BeginCreateFolder(CreateFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateFolderResponse EndCreateFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/DeleteFolder", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        DeleteFolderResponse DeleteFolder(DeleteFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/DeleteFolder", ReplyAction="*")]
        System.IAsyncResult BeginDeleteFolder(DeleteFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteFolderResponse EndDeleteFolder(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/UpdateFolder", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        UpdateFolderResponse UpdateFolder(UpdateFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/UpdateFolder", ReplyAction="*")]
        System.IAsyncResult BeginUpdateFolder(UpdateFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateFolderResponse EndUpdateFolder(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/MoveFolder", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        MoveFolderResponse MoveFolder(MoveFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/MoveFolder", ReplyAction="*")]
        System.IAsyncResult BeginMoveFolder(MoveFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        MoveFolderResponse EndMoveFolder(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CopyFolder", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        CopyFolderResponse CopyFolder(CopyFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/CopyFolder", ReplyAction="*")]
        System.IAsyncResult BeginCopyFolder(CopyFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        CopyFolderResponse EndCopyFolder(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/Subscribe", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        SubscribeResponse Subscribe(SubscribeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/Subscribe", ReplyAction="*")]
        System.IAsyncResult BeginSubscribe(SubscribeRequest request, System.AsyncCallback callback, object asyncState);
        
        SubscribeResponse EndSubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/Unsubscribe", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        UnsubscribeResponse Unsubscribe(UnsubscribeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/Unsubscribe", ReplyAction="*")]
        System.IAsyncResult BeginUnsubscribe(UnsubscribeRequest request, System.AsyncCallback callback, object asyncState);
        
        UnsubscribeResponse EndUnsubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetEvents", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        GetEventsResponse GetEvents(GetEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetEvents", ReplyAction="*")]
        System.IAsyncResult BeginGetEvents(GetEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetEventsResponse EndGetEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/SyncFolderHierarchy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        SyncFolderHierarchyResponse SyncFolderHierarchy(SyncFolderHierarchyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/SyncFolderHierarchy", ReplyAction="*")]
        System.IAsyncResult BeginSyncFolderHierarchy(SyncFolderHierarchyRequest request, System.AsyncCallback callback, object asyncState);
        
        SyncFolderHierarchyResponse EndSyncFolderHierarchy(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/SyncFolderItems", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        SyncFolderItemsResponse SyncFolderItems(SyncFolderItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/SyncFolderItems", ReplyAction="*")]
        System.IAsyncResult BeginSyncFolderItems(SyncFolderItemsRequest request, System.AsyncCallback callback, object asyncState);
        
        SyncFolderItemsResponse EndSyncFolderItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateManagedFolder", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        CreateManagedFolderResponse CreateManagedFolder(CreateManagedFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateManagedFolder", ReplyAction="*")]
        System.IAsyncResult BeginCreateManagedFolder(CreateManagedFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateManagedFolderResponse EndCreateManagedFolder(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        GetItemResponse GetItem(GetItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetItem", ReplyAction="*")]
        System.IAsyncResult BeginGetItem(GetItemRequest request, System.AsyncCallback callback, object asyncState);
        
        GetItemResponse EndGetItem(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        CreateItemResponse CreateItem(CreateItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateItem", ReplyAction="*")]
        System.IAsyncResult BeginCreateItem(CreateItemRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateItemResponse EndCreateItem(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/DeleteItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteItemResponse DeleteItem(DeleteItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/DeleteItem", ReplyAction="*")]
        System.IAsyncResult BeginDeleteItem(DeleteItemRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteItemResponse EndDeleteItem(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/UpdateItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        UpdateItemResponse UpdateItem(UpdateItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/UpdateItem", ReplyAction="*")]
        System.IAsyncResult BeginUpdateItem(UpdateItemRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateItemResponse EndUpdateItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/SendItem", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SendItemResponse SendItem(SendItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/SendItem", ReplyAction="*")]
        System.IAsyncResult BeginSendItem(SendItemRequest request, System.AsyncCallback callback, object asyncState);
        
        SendItemResponse EndSendItem(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/MoveItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        MoveItemResponse MoveItem(MoveItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/MoveItem", ReplyAction="*")]
        System.IAsyncResult BeginMoveItem(MoveItemRequest request, System.AsyncCallback callback, object asyncState);
        
        MoveItemResponse EndMoveItem(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CopyItem", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        CopyItemResponse CopyItem(CopyItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/CopyItem", ReplyAction="*")]
        System.IAsyncResult BeginCopyItem(CopyItemRequest request, System.AsyncCallback callback, object asyncState);
        
        CopyItemResponse EndCopyItem(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateAttachment", ReplyAction="*")]
        CreateAttachmentResponse CreateAttachment(CreateAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/CreateAttachment", ReplyAction="*")]
        System.IAsyncResult BeginCreateAttachment(CreateAttachmentRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateAttachmentResponse EndCreateAttachment(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/DeleteAttachment", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        DeleteAttachmentResponse DeleteAttachment(DeleteAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/DeleteAttachment", ReplyAction="*")]
        System.IAsyncResult BeginDeleteAttachment(DeleteAttachmentRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteAttachmentResponse EndDeleteAttachment(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        GetAttachmentResponse GetAttachment(GetAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetAttachment", ReplyAction="*")]
        System.IAsyncResult BeginGetAttachment(GetAttachmentRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAttachmentResponse EndGetAttachment(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetDelegate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        GetDelegateResponse GetDelegate(GetDelegateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetDelegate", ReplyAction="*")]
        System.IAsyncResult BeginGetDelegate(GetDelegateRequest request, System.AsyncCallback callback, object asyncState);
        
        GetDelegateResponse EndGetDelegate(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/AddDelegate", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        AddDelegateResponse AddDelegate(AddDelegateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/AddDelegate", ReplyAction="*")]
        System.IAsyncResult BeginAddDelegate(AddDelegateRequest request, System.AsyncCallback callback, object asyncState);
        
        AddDelegateResponse EndAddDelegate(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/RemoveDelegate", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        RemoveDelegateResponse RemoveDelegate(RemoveDelegateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/RemoveDelegate", ReplyAction="*")]
        System.IAsyncResult BeginRemoveDelegate(RemoveDelegateRequest request, System.AsyncCallback callback, object asyncState);
        
        RemoveDelegateResponse EndRemoveDelegate(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/UpdateDelegate", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        UpdateDelegateResponse UpdateDelegate(UpdateDelegateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/UpdateDelegate", ReplyAction="*")]
        System.IAsyncResult BeginUpdateDelegate(UpdateDelegateRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateDelegateResponse EndUpdateDelegate(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetUserAvailability", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        GetUserAvailabilityResponse GetUserAvailability(GetUserAvailabilityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetUserAvailability", ReplyAction="*")]
        System.IAsyncResult BeginGetUserAvailability(GetUserAvailabilityRequest request, System.AsyncCallback callback, object asyncState);
        
        GetUserAvailabilityResponse EndGetUserAvailability(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetUserOofSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        GetUserOofSettingsResponse1 GetUserOofSettings(GetUserOofSettingsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/GetUserOofSettings", ReplyAction="*")]
        System.IAsyncResult BeginGetUserOofSettings(GetUserOofSettingsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        GetUserOofSettingsResponse1 EndGetUserOofSettings(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrenceRangeBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttachmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePagingType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/exchange/services/2006/messages/SetUserOofSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttendeeConflictData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseResponseMessageType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseGroupByType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseSubscriptionRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasePermissionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ChangeDescriptionType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseItemIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseEmailAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFolderIdType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RecurrencePatternBaseType))]
        SetUserOofSettingsResponse1 SetUserOofSettings(SetUserOofSettingsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/exchange/services/2006/messages/SetUserOofSettings", ReplyAction="*")]
        System.IAsyncResult BeginSetUserOofSettings(SetUserOofSettingsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        SetUserOofSettingsResponse1 EndSetUserOofSettings(System.IAsyncResult result);
    }
}
