/*
 * Builds the dispatcher's shared delivery parts and turns notifications into message senders.
 * Initialize picks a client-mode or application endpoint proxy from the RunInClientMode setting
 * and forwards its registration state changes. It then starts one static workflow runtime with the
 * communications, tracking and join-now services, and recreates the voicemail scratch directory.
 * CreateMessageSender combines a notification's reminder channels with the recipient's contact
 * card into a composite of IM, voice and SMS senders; IM and voice senders use the proxy's
 * conversations and the shared runtime. Uninitialize undoes Initialize, so Initialize must run
 * first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Messaging;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Security.Principal;
using System.Workflow.Runtime;
using Microsoft.Rtc.Collaboration;
using Microsoft.Rtc.Workflow.Activities;
using Microsoft.EnhancedReminders.Dispatcher.Workflow;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher
{
    public class DispatcherClassFactory : IDisposable
    {
        /// <summary>
        /// Static, so every instance shares one runtime; each Initialize starts a new runtime and
        /// replaces this reference, and senders built later use whichever runtime is current.
        /// </summary>
        private static WorkflowRuntime _workflowRuntime;
        /// <summary>
        /// Set by Initialize; all conversation and presence requests go through it, so Initialize
        /// must run before CreateMessageSender, CreateConversation or CreatePresenceProvider.
        /// </summary>
        private IOcsEndpointProxy _ocsProxy;

        /// <summary>
        /// Lets the DispatcherService listen to changes in the registration state.
        /// </summary>
        public event EventHandler<LocalEndpointStateChangedEventArgs> RegistrationStateChanged;

        public virtual void Initialize()
        {
            // RunInClientMode defaults to false, so without the setting the application endpoint
            // proxy is used.
            if (Helpers.GetSetting("RunInClientMode", false))
            {
                _ocsProxy = new OcsEndpointProxy();
            }
            else
            {
                _ocsProxy = new ApplicationEndpointProxy();
            }

            // Subscribing before the proxy's Initialize lets a state change raised during
            // initialization reach RegistrationStateChanged.
            _ocsProxy.RegistrationStateChanged += OcsProxyRegistrationStateChanged;
            _ocsProxy.Initialize();

            InitializeWorkflow();
            CreateVoicemailDirectory();
        }

        private void OcsProxyRegistrationStateChanged(object sender, LocalEndpointStateChangedEventArgs e)
        {
            // Re-raises with the proxy as sender; with no subscribers the change is dropped.
            if (RegistrationStateChanged != null)
            {
                RegistrationStateChanged(sender, e);
            }
        }
        private static void InitializeWorkflow()
        {
            Logger.WriteTraceInformation("Initializing workflow services.");
            _workflowRuntime = new WorkflowRuntime();

            // Load Activity-related procesing services.
            _workflowRuntime.AddService(new CommunicationsWorkflowRuntimeService());
            _workflowRuntime.AddService(new TrackingDataWorkflowRuntimeService());
            // JoinNowVoiceActivity fetches JoinNowVoiceService from its execution context, so the
            // join-now services must be registered in the runtime the join-now workflows run in.
            _workflowRuntime.AddService(new JoinNowInstantMessageService());
            _workflowRuntime.AddService(new JoinNowVoiceService());

            _workflowRuntime.StartRuntime();
        }

        /// <summary>
        /// Creates the temporary directory to which voicemail messages are saved.
        /// </summary>
        private static void CreateVoicemailDirectory()
        {
            Logger.WriteTraceInformation("Creating scratch directory.");
            try
            {
                // If the directory already exists, we're assuming that it's
                // improperly set up and blowing it away.
                if (Directory.Exists(DispatcherHelpers.ScratchDirectory))
                {
                    // The recursive delete also removes any files left inside from an earlier run.
                    Directory.Delete(DispatcherHelpers.ScratchDirectory, true);
                }

                // The new directory is owned by the process account, looked up as domain and user
                // name, and that account gets full control.
                DirectorySecurity security = new DirectorySecurity();
                security.SetOwner(new NTAccount(Environment.UserDomainName, Environment.UserName));
                security.AddAccessRule(new FileSystemAccessRule(new NTAccount(Environment.UserDomainName, Environment.UserName), FileSystemRights.FullControl, AccessControlType.Allow));

                Directory.CreateDirectory(DispatcherHelpers.ScratchDirectory, security);
            }
            catch (UnauthorizedAccessException e)
            {
                // Each of these failures is logged with the path and rethrown, so Initialize
                // fails. PathTooLongException and DirectoryNotFoundException derive from
                // IOException and must stay above its catch.
                OperationalLogs.LogScratchDirectoryCreateError(DispatcherHelpers.ScratchDirectory, e);
                throw;
            }
            catch (PathTooLongException e)
            {
                OperationalLogs.LogScratchDirectoryCreateError(DispatcherHelpers.ScratchDirectory, e);
                throw;
            }
            catch (DirectoryNotFoundException e)
            {
                OperationalLogs.LogScratchDirectoryCreateError(DispatcherHelpers.ScratchDirectory, e);
                throw;
            }
            catch (IOException e)
            {
                OperationalLogs.LogScratchDirectoryCreateError(DispatcherHelpers.ScratchDirectory, e);
                throw;
            }
            catch (IdentityNotMappedException e)
            {
                // Where the process account is no Windows account (Mono on Unix), it can't be set
                // as owner; the directory then gets the platform's default permissions, which give
                // the process account full control.
                Logger.WriteTraceWarning(e, "Creating the scratch directory without an access control list.");
                // A failure in this fallback leaves Initialize without the operational log entry.
                Directory.CreateDirectory(DispatcherHelpers.ScratchDirectory);
            }
        }

        public virtual void Uninitialize()
        {
            // The runtime is stopped first, then the scratch directory is removed, then the proxy
            // is shut down, so no running workflow is left using either.
            _workflowRuntime.StopRuntime();
            RemoveVoicemailDirectory();
            _ocsProxy.Uninitialize();
        }
        
        /// <summary>
        /// Removes the temporary directory to which voicemail messages are saved.
        /// </summary>
        private static void RemoveVoicemailDirectory()
        {
            try
            {
                Directory.Delete(DispatcherHelpers.ScratchDirectory, true);
            }
            catch (DirectoryNotFoundException e)
            {
                // A directory that is already gone is only logged and Uninitialize continues; the
                // other failures below are logged and rethrown.
                OperationalLogs.LogScratchDirectoryCleanupWarning(DispatcherHelpers.ScratchDirectory, e);
            }
            catch (PathTooLongException e)
            {
                OperationalLogs.LogScratchDirectoryCleanupWarning(DispatcherHelpers.ScratchDirectory, e);
                throw;
            }
            catch (UnauthorizedAccessException e)
            {
                OperationalLogs.LogScratchDirectoryCleanupWarning(DispatcherHelpers.ScratchDirectory, e);
                throw;
            }
            catch (IOException e)
            {
                OperationalLogs.LogScratchDirectoryCleanupWarning(DispatcherHelpers.ScratchDirectory, e);
                throw;
            }
        }

        public virtual IMessageSender CreateMessageSender(NotificationItem notification, PresenceObtainedEventArgs contactCard)
        {
            // Stays null when no reminder is found, which leads to the null return below.
            IList<IMessageSender> senders = null;
            ReminderItem reminderItem = GetReminder(notification, contactCard);
            if (reminderItem != null)
            {
                // Construct the correct senders depending on what type of notification it is. 
                if (notification.IsJoinNow)
                {
                    // Join-now notifications use their own channel list, separate from the
                    // ordinary notification channels.
                    senders = CreateSendersFromChannelList(notification, contactCard, reminderItem.JoinNowChannelList.Channels);
                }
                else
                {
                    senders = CreateSendersFromChannelList(notification, contactCard, reminderItem.NotificationChannelList.Channels);
                }
            }

            // Null means nothing to send: there is no reminder, or no enabled channel produced a
            // sender. For example, an enabled Communicator IM channel plus a disabled SMS channel
            // gives a composite of one sender.
            if (senders == null || senders.Count == 0)
            {
                return null;
            }

            return new CompositeMessageSender(senders);
        }

        private static ReminderItem GetReminder(NotificationItem notification, PresenceObtainedEventArgs contactCard)
        {
            VoicemailNotificationItem voicemailNotification = notification as VoicemailNotificationItem;
            if (voicemailNotification != null)
            {
                // Voicemail reminder settings are chosen from the recipient's current presence;
                // any other notification is cast as a calendar notification and uses its stored
                // reminder.
                return voicemailNotification.GetReminderItem(contactCard.Presence);
            }

            return Helpers.AssertCast<CalendarNotificationItem>(notification).ReminderItem;
        }

        private IList<IMessageSender> CreateSendersFromChannelList(NotificationItem notification, PresenceObtainedEventArgs contactCard, List<NotificationChannel> channels)
        {
            IList<IMessageSender> senders = new List<IMessageSender>();
            foreach (NotificationChannel channel in channels)
            {
                // Disabled channels produce no sender and no log entry.
                if (!channel.IsEnabled)
                {
                    continue;
                }

                NotificationCustomChannel customChannel = channel as NotificationCustomChannel;

                // Create appropriate message sender
                if (channel.NotificationChannelType == NotificationChannelType.InstantMessage)
                {
                    string target = null;
                    // The built-in Communicator channel sends to the contact card's SIP address
                    // and a custom IM channel to its own value. Any other IM channel leaves target
                    // null and is logged as a warning.
                    if (channel.Id == NotificationChannel.CommunicatorId)
                    {
                        target = contactCard.SipAddress;
                    }
                    else if (customChannel != null)
                    {
                        target = channel.Value;
                    }

                    if (target != null)
                    {
                        try
                        {
                            // An ArgumentException from creating the conversation or sender, such
                            // as a malformed address, is logged and only this channel is skipped;
                            // other exceptions leave the method.
                            senders.Add(new Dispatcher.Workflow.InstantMessageSender(CreateConversation(target), _workflowRuntime, notification));
                        }
                        catch (ArgumentException e)
                        {
                            Logger.WriteTraceError(
                                "Error parsing destination address: {0} {1} {2}",
                                target,
                                e.Message,
                                e.StackTrace);
                        }
                    }
                    else
                    {
                        Logger.WriteTraceWarning(
                            notification.Context,
                            "Attempted to deliver notification to {0} via custom IM channel but could not access contact card info.",
                            notification.EmailAddress);
                    }
                }
                else if (channel.NotificationChannelType == NotificationChannelType.Voice)
                {
                    string phoneNumber = null;
                    // The custom check comes first, so a custom channel uses its own value even if
                    // its Id matches a built-in phone id.
                    if (customChannel != null)
                    {
                        phoneNumber = channel.Value;
                    }
                    else if (channel.Id == NotificationChannel.WorkPhoneId)
                    {
                        phoneNumber = contactCard.DeskPhone;
                    }
                    else if (channel.Id == NotificationChannel.MobilePhoneId)
                    {
                        phoneNumber = contactCard.MobilePhone;
                    }
                    else if (channel.Id == NotificationChannel.HomePhoneId)
                    {
                        phoneNumber = contactCard.HomePhone;
                    }
                    else if (channel.Id == NotificationChannel.OtherPhoneId)
                    {
                        phoneNumber = contactCard.OtherPhone;
                    }

                    if (phoneNumber != null)
                    {
                        try
                        {
                            senders.Add(new Dispatcher.Workflow.VoiceMessageSender(CreateConversation(phoneNumber), _workflowRuntime, notification));
                        }
                        catch (ArgumentException e)
                        {
                            Logger.WriteTraceError(
                                "Error parsing destination address: {0} {1} {2}",
                                phoneNumber,
                                e.Message,
                                e.StackTrace);
                        }
                    }
                    else
                    {
                        Logger.WriteTraceWarning(
                            notification.Context,
                            "Attempted to deliver notification to {0} with phone type {1}, but could not access contact card info.",
                            notification.EmailAddress,
                            channel);
                    }
                }
                else if (channel.NotificationChannelType == NotificationChannelType.Sms)
                {
                    // SMS is added without checking the value; a malformed address surfaces at
                    // delivery as a FormatException in SmsMessageSender and is reported as a
                    // failure result.
                    senders.Add(new SmsMessageSender(notification, channel.Value));
                }
            }

            return senders;
        }

        /// <summary>
        /// Creates the conversation to use to contact the user.
        /// </summary>
        public virtual Conversation CreateConversation(string targetAddress)
        {
            // Requires Initialize to have set the proxy.
            return _ocsProxy.CreateConversation(targetAddress);
        }
        
        public virtual IPresenceProvider CreatePresenceProvider()
        {
            return _ocsProxy.CreatePresenceProvider();
        }

        /// <summary>
        /// Finds the SIP address of the user being notified
        /// </summary>
        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        public virtual string ObtainSipAddress(NotificationItem notification)
        {
            // The address is looked up from the notification's context and e-mail address.
            return EnhancedRemindersHelpers.ObtainSipAddress(notification.Context, notification.EmailAddress);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only an OcsEndpointProxy is disposed and cleared. Afterwards Uninitialize and
                // CreateConversation find no proxy, so Uninitialize must come before Dispose.
                OcsEndpointProxy proxy = _ocsProxy as OcsEndpointProxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                    _ocsProxy = null;
                }
            }
        }

        #endregion
    }
}
