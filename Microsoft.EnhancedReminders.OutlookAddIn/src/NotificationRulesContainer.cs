/*
 * Hosts the WPF notification rules page inside a Windows Forms control so it can serve as an
 * Outlook property page. On Load it reaches the OLE client site through reflection and keeps it as
 * the page site. From then on, each Channels change on the page's channel control is reported to
 * that site through OnStatusChange. Apply saves the channels, and Dirty always reports true.
 */
namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    using Microsoft.Office.Interop.Outlook;
    using Microsoft.OfficeCommunicationsServer.Applications.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Integration;
    using Microsoft.EnhancedReminders.Properties;

    [ComVisible(true)]
    public class NotificationRulesContainer : UserControl, PropertyPage
    {
        #region Designer generated code

        private IContainer components = null;
        private ElementHost elementHost1;
        private ElementHost elementHost2;
        private NotificationRulesPropertyPage notificationRulesPropertyPage1;
        private PropertyPageSite _propertyPageSite;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.elementHost1 = new ElementHost();
            this.elementHost2 = new ElementHost();
            this.notificationRulesPropertyPage1 = new NotificationRulesPropertyPage();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = DockStyle.Fill;
            this.elementHost1.Location = new Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new Size(285, 322);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            // 
            // elementHost2
            // 
            this.elementHost2.Dock = DockStyle.Fill;
            this.elementHost2.Location = new Point(0, 0);
            this.elementHost2.Name = "elementHost2";
            this.elementHost2.Size = new Size(285, 322);
            this.elementHost2.TabIndex = 1;
            this.elementHost2.Text = "elementHost2";
            this.elementHost2.Child = this.notificationRulesPropertyPage1;
            // 
            // NotificationRulesContainer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.elementHost2);
            this.Controls.Add(this.elementHost1);
            this.Name = "NotificationRulesContainer";
            this.Size = new Size(285, 322);
            this.ResumeLayout(false);
        }

        #endregion Designer generated code

        public NotificationRulesContainer()
        {
            InitializeComponent();

            this.Load += NotificationRulesContainer_Load;
        }

        /// <summary>
        /// The OLE interface is internal to Windows Forms, so it is found by name and its
        /// GetClientSite is invoked on this control, which implements it. If either lookup fails,
        /// this throws.
        /// </summary>
        void NotificationRulesContainer_Load(object sender, EventArgs e)
        {
            var iole = typeof(UserControl).Assembly.GetType("System.Windows.Forms.UnsafeNativeMethods+IOleObject");
            if (iole == null)
            {
                throw new InvalidOperationException(
                    "Could not get 'System.Windows.Forms.UnsafeNativeMethods+IOleObject'.");
            }

            var getSiteMethod = iole.GetMethod("GetClientSite");
            if (getSiteMethod == null)
            {
                throw new InvalidOperationException(
                    "Could not get method 'IOleObject.GetClientSite'.");
            }

            _propertyPageSite = Helpers.AssertCast<PropertyPageSite>(getSiteMethod.Invoke(this, null));

            // Subscribed only after the site is stored, so PropertyChanged never runs with a null
            // site.
            notificationRulesPropertyPage1.channelControl.PropertyChanged += PropertyChanged;
        }

        void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property names are ignored, so only changes to the channel list are passed on
            // to the host.
            if (e.PropertyName != "Channels")
            {
                return;
            }

            _propertyPageSite.OnStatusChange();
        }

        #region PropertyPage Members

        /// <summary>
        /// -518 is the standard OLE caption dispatch ID, under which the page title is exposed.
        /// </summary>
        [DispId(-518)]
        public string Title
        {
            get { return Resources.PropertyPageTitle; }
        }

        public void Apply()
        {
            this.notificationRulesPropertyPage1.SaveChannels();
        }

        /// <summary>
        /// Always true, so the host treats the page as changed whether or not anything was edited.
        /// </summary>
        public bool Dirty
        {
            get { return true; }
        }

        public void GetPageInfo(ref string HelpFile, ref int HelpContext)
        {
        }

        #endregion PropertyPage Members
    }
}
