/*
 * Checks the appointment ribbon XML against the add-in's ribbon object the way the host uses it.
 * Every onAction and getLabel callback named in the XML must be a public method taking an
 * IRibbonControl and returning the right type, and each label is read by invoking its callback.
 * Ribbon ids other than the appointment one get no custom UI.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.EnhancedReminders.Properties;
using Microsoft.Office.Core;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Microsoft.EnhancedReminders.OutlookAddIn.Tests
{
    public class RibbonTests
    {
        [Fact]
        public void TheAppointmentRibbonLabelsItsGroupAndButtonsThroughCallbacksOutlookCanCall()
        {
            IRibbonExtensibility ribbon = new ThisAddIn(new Outlook.Application()).CreateRibbonExtensibilityObject();
            Assert.Null(ribbon.GetCustomUI("Microsoft.Outlook.Mail.Read"));

            XDocument ui = XDocument.Parse(ribbon.GetCustomUI("Microsoft.Outlook.Appointment"));
            var labels = new List<string>();
            foreach (XElement element in ui.Descendants())
            {
                // Only these two kinds of callback are checked; other attributes are ignored.
                foreach (XAttribute callback in element.Attributes().Where(a => a.Name == "onAction" || a.Name == "getLabel"))
                {
                    // Outlook calls each callback by name with the control.
                    MethodInfo method = ribbon.GetType().GetMethod(callback.Value, new[] { typeof(IRibbonControl) });
                    Assert.NotNull(method);
                    // getLabel callbacks return the label, while onAction callbacks return
                    // nothing.
                    Assert.Equal(callback.Name == "getLabel" ? typeof(string) : typeof(void), method.ReturnType);
                    if (callback.Name == "getLabel")
                    {
                        // Labels are collected in document order, each tagged with its element
                        // name, for the check below.
                        labels.Add(element.Name.LocalName + ": " + method.Invoke(ribbon, new object[] { new RibbonControl((string)element.Attribute("id")) }));
                    }
                }
            }

            Assert.Equal(
                new[]
                {
                    "group: " + Resources.RibbonGroupLabel, "button: " + Resources.RibbonChannelsButton,
                    "button: " + Resources.RibbonNotificationLabel, "button: " + Resources.RibbonJoinNowLabel
                },
                labels);

            // The group's dialog box launcher opens what the Channels button opens.
            XElement launcher = ui.Descendants().Single(e => e.Name.LocalName == "dialogBoxLauncher").Elements().Single();
            XElement channels = ui.Descendants().Single(e => (string)e.Attribute("id") == "RibbonChannelsButton");
            // Both name the same callback, so the launcher and the Channels button run the same
            // action.
            Assert.Equal((string)channels.Attribute("onAction"), (string)launcher.Attribute("onAction"));
        }
    }
}
