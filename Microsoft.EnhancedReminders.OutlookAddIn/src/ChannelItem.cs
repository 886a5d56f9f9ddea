namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// 
    /// ChannelItem holds information presented in the NotificationRulesViewer.
    /// 

    public class ChannelItem
    {
        #region Constructors

        /// 
        /// Creates a ChannelItem to hold all of the information for a channel
        /// 
        /// Enumerated type of channel
        /// Title of channel
        /// Address of channel
        /// Example text of channel
        /// Icon URI
        public ChannelItem(NotificationChannelType type, string displayName, string address, string example, string image)
        {
            // Initalize member data
            _channelType = type;
            // All values are stored as given, with no null checks or validation.
            _displayName = displayName;
            _addressIdentifier = address;
            _exampleText = example;
            _imageUri = image;
        }

        #endregion

        #region Properties

        /// 
        /// ChannelType getter/setter
        /// 
        public NotificationChannelType ChannelType
        {
            get { return _channelType; }
            set { _channelType = value; }
        }

        /// 
        /// DisplayName getter/setter
        /// 
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        /// 
        /// ImageSource getter/setter
        /// 
        public string ImageSource
        {
            get { return _imageUri; }
            set { _imageUri = value; }
        }

        /// 
        /// ExampleText getter
        /// 
        public string ExampleText
        {
            // ExampleText is read-only; it can only be set through the constructor.
            get { return _exampleText; }
        }

        /// 
        /// AddressIdentifier getter/setter
        /// 
        public string AddressIdentifier
        {
            get { return _addressIdentifier; }
            set { _addressIdentifier = value; }
        }

        #endregion

        #region Private member variables

        private NotificationChannelType _channelType;
        private string _displayName;
        private string _addressIdentifier;
        private string _exampleText;
        private string _imageUri;

        #endregion
    }
}
