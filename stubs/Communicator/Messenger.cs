// Stand-in for the Communicator client's automation API (CommunicatorAPI): the signed-in client's
// contacts and their phone numbers. It knows only what was put in its ContactStore (by the host
// example or a test); asking for a contact it does not have fails with a COMException, as the client
// does when it is not running or the contact is unknown.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CommunicatorAPI
{
    public enum MPHONE_TYPE
    {
        MPHONE_TYPE_ALL,
        MPHONE_TYPE_HOME,
        MPHONE_TYPE_WORK,
        MPHONE_TYPE_MOBILE,
        MPHONE_TYPE_CUSTOM
    }

    /// <summary>
    /// A contact's details.
    /// </summary>
    public interface IMessengerContactAdvanced
    {
        /// <summary>
        /// The contact's phone number of the given type; empty when the contact has none.
        /// </summary>
        string get_PhoneNumber(MPHONE_TYPE PhoneType);
    }

    /// <summary>
    /// The contacts the client knows, by sign-in name, with their phone numbers.
    /// </summary>
    public static class ContactStore
    {
        private static readonly Dictionary<string, Dictionary<MPHONE_TYPE, string>> _contacts =
            new Dictionary<string, Dictionary<MPHONE_TYPE, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Gives a contact (e.g. "sip:user@example.org"), added if new, a phone number.
        /// </summary>
        public static void SetPhoneNumber(string signinName, MPHONE_TYPE phoneType, string number)
        {
            if (!_contacts.ContainsKey(signinName))
            {
                _contacts.Add(signinName, new Dictionary<MPHONE_TYPE, string>());
            }

            _contacts[signinName][phoneType] = number;
        }

        /// <summary>
        /// Forgets every contact.
        /// </summary>
        public static void Clear()
        {
            _contacts.Clear();
        }

        internal static Dictionary<MPHONE_TYPE, string> Find(string signinName)
        {
            Dictionary<MPHONE_TYPE, string> phones;
            _contacts.TryGetValue(signinName, out phones);
            return phones;
        }
    }

    /// <summary>
    /// The client.
    /// </summary>
    public class MessengerClass
    {
        /// <summary>
        /// The id of the service the client is signed in to.
        /// </summary>
        public string MyServiceId
        {
            get { return "{00000000-0000-0000-0000-000000000000}"; }
        }

        public object GetContact(string bstrSigninName, string bstrServiceId)
        {
            Dictionary<MPHONE_TYPE, string> phones = ContactStore.Find(bstrSigninName);
            if (bstrServiceId != MyServiceId || phones == null)
            {
                throw new COMException("The contact " + bstrSigninName + " is not known to the client.");
            }

            return new MessengerContact(phones);
        }

        private sealed class MessengerContact : IMessengerContactAdvanced
        {
            private readonly Dictionary<MPHONE_TYPE, string> _phones;

            public MessengerContact(Dictionary<MPHONE_TYPE, string> phones)
            {
                _phones = phones;
            }

            public string get_PhoneNumber(MPHONE_TYPE PhoneType)
            {
                string number;
                return _phones.TryGetValue(PhoneType, out number) ? number : string.Empty;
            }
        }
    }
}
