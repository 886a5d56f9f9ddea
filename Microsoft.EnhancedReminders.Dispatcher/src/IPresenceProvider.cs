/*
 * Defines an asynchronous presence lookup and its result, and implements it over a local endpoint.
 * ObtainPresenceAsync starts a server query and passes the SIP address along as the async state.
 * The completion callback ends the query and maps the remote presentity's availability, activity
 * and phones into a PresenceObtainedEventArgs. It then raises PresenceObtained with those
 * arguments. A caught failure is logged and passed to FilterIrrecoverableExceptions; if that
 * returns, the query is reported as Unknown. Handlers must be attached before the call, because
 * the event is raised only from the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Rtc.Collaboration;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher
{
    /// <summary>
    /// Obtains a user's presence and contact card.
    /// </summary>
    public interface IPresenceProvider
    {
        /// <summary>
        /// Raised once per query with what was obtained; never with null arguments.
        /// </summary>
        event EventHandler<PresenceObtainedEventArgs> PresenceObtained;

        /// <summary>
        /// Returns as soon as the query has started; the result arrives later through
        /// PresenceObtained rather than as a return value.
        /// </summary>
        void ObtainPresenceAsync(string sipAddress);
    }

    /// <summary>
    /// A user's presence and contact card; a phone number that is missing is null.
    /// </summary>
    public class PresenceObtainedEventArgs : EventArgs
    {
        public PresenceObtainedEventArgs(string sipAddress, PresenceStates presence, string deskPhone, string mobilePhone, string homePhone, string otherPhone)
        {
            SipAddress = sipAddress;
            Presence = presence;
            DeskPhone = deskPhone;
            MobilePhone = mobilePhone;
            HomePhone = homePhone;
            OtherPhone = otherPhone;
        }

        public string SipAddress { get; private set; }

        public PresenceStates Presence { get; private set; }

        public string DeskPhone { get; private set; }

        public string MobilePhone { get; private set; }

        public string HomePhone { get; private set; }

        public string OtherPhone { get; private set; }
    }

    /// <summary>
    /// Queries the server through the dispatcher's endpoint. A user the server does not know, or a
    /// failed query, gives presence Unknown and no phone numbers.
    /// </summary>
    public class PresenceProvider : IPresenceProvider
    {
        /// <summary>
        /// Supplied by the caller and used for every query; this class never disposes of it.
        /// </summary>
        private readonly LocalEndpoint _endpoint;

        public PresenceProvider(LocalEndpoint endpoint)
        {
            _endpoint = endpoint;
        }

        public event EventHandler<PresenceObtainedEventArgs> PresenceObtained;

        public void ObtainPresenceAsync(string sipAddress)
        {
            // The address travels as the async state so the callback can report which user a
            // result belongs to, even when several queries overlap.
            _endpoint.BeginPresenceQuery(sipAddress, PresenceQueryCompleted, sipAddress);
        }

        private void PresenceQueryCompleted(IAsyncResult asyncResult)
        {
            // Recovers the address that ObtainPresenceAsync passed as the async state.
            string sipAddress = Helpers.AssertCast<string>(asyncResult.AsyncState);
            RemotePresentity presentity = null;
            try
            {
                presentity = _endpoint.EndPresenceQuery(asyncResult);
            }
            catch (Exception e)
            {
                Logger.WriteTraceError(e, "Failed to obtain the presence of " + sipAddress + ".");
                // If this returns, the query continues with presentity still null and is reported
                // as Unknown below.
                Helpers.FilterIrrecoverableExceptions(e);
            }

            // A null presentity gives Unknown with all four phones null, so a handler always
            // receives an event, even when the query failed.
            PresenceObtainedEventArgs args = presentity == null
                ? new PresenceObtainedEventArgs(sipAddress, PresenceStates.Unknown, null, null, null, null)
                : new PresenceObtainedEventArgs(
                    sipAddress,
                    GetPresenceState(presentity.Availability, presentity.Activity),
                    GetPhone(presentity.Phones, "work"),
                    GetPhone(presentity.Phones, "mobile"),
                    GetPhone(presentity.Phones, "home"),
                    GetPhone(presentity.Phones, "other"));

            // Copying the delegate before the null check stops a handler removed on another thread
            // between the check and the call from causing a NullReferenceException.
            EventHandler<PresenceObtainedEventArgs> handler = PresenceObtained;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Maps the server's aggregate availability, and within Busy the activity token, to a presence state.
        /// </summary>
        public static PresenceStates GetPresenceState(long availability, string activity)
        {
            // Each band includes its lower bound and excludes its upper bound. For example, 3500
            // gives Available, 4500 gives Inactive, and 6500 with activity on-the-phone gives
            // InACall.
            if (availability >= 3000 && availability < 4500)
            {
                return PresenceStates.Available;
            }
            else if (availability >= 4500 && availability < 6000)
            {
                return PresenceStates.Inactive;
            }
            else if (availability >= 6000 && availability < 7500)
            {
                // Activity only refines the Busy band. The match is case-sensitive, and a null or
                // unrecognised activity falls through to Busy.
                switch (activity)
                {
                    case "in-a-meeting":
                        return PresenceStates.InAMeeting;
                    case "in-a-conference":
                        return PresenceStates.InAConference;
                    case "on-the-phone":
                        return PresenceStates.InACall;
                    default:
                        return PresenceStates.Busy;
                }
            }
            else if (availability >= 7500 && availability < 9000)
            {
                return PresenceStates.IdleBusy;
            }
            else if (availability >= 9000 && availability < 12000)
            {
                return PresenceStates.DoNotDisturb;
            }
            else if (availability >= 12000 && availability < 15000)
            {
                return PresenceStates.BeRightBack;
            }
            else if (availability >= 15000 && availability < 18000)
            {
                return PresenceStates.Away;
            }
            else if (availability >= 18000)
            {
                // This band has no upper limit, so any value from 18000 up is Offline.
                return PresenceStates.Offline;
            }

            // Reached only for values below 3000, including zero and negative values.
            return PresenceStates.Unknown;
        }

        private static string GetPhone(IList<ContactCardPhone> phones, string type)
        {
            // Takes the first phone whose Type matches, ignoring case, so of two work entries the
            // earlier one wins; no match gives null, and a null list throws ArgumentNullException.
            ContactCardPhone phone = phones.FirstOrDefault(p => string.Equals(p.Type, type, StringComparison.OrdinalIgnoreCase));
            return phone == null ? null : phone.Uri;
        }
    }
}
