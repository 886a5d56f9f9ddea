/*
 * Checks how the add-in turns rules into readable text and how it decides whether a rule's
 * conditions are complete. Descriptions are produced at a width of 120 characters under an en-US
 * UI culture, so the expected strings and times are English. The default rules come from
 * OutlookUtils once the add-in is started.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace Microsoft.EnhancedReminders.OutlookAddIn.Tests
{
    public class ConditionHelperTests
    {
        [Fact]
        public void TheDefaultRulesAreDescribedByTheirConditionsAndChannels()
        {
            Mailbox.StartAddIn();
            NotificationRules rules = OutlookUtils.CreateDefaultStorageData().Rules;
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            // The culture is switched so that resource strings and time formats come out in
            // English; the finally block restores the caller's culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            try
            {
                // The first default rule is described by its presence condition alone.
                Assert.Equal("if they Away", NotificationConditionHelper.GenerateConditionDescription(rules[0], 120));
                // Working hours end at 5:30 PM.
                Assert.Equal(
                    "on Sunday, Saturday and on Monday, Tuesday, Wednesday, Thursday, Friday before 8:00 AM, after 5:30 PM",
                    NotificationConditionHelper.GenerateConditionDescription(rules[1], 120));

                // The viewer puts the mailbox's prefix right before the condition text.
                var calendarRule = new NotificationRuleItem(MailboxType.Calendar, "Meetings", DateTime.UtcNow, new NotificationChannel[0]);
                // A selected time condition with no limits reads as "at any time".
                calendarRule.GetCondition(typeof(NotificationTimeCondition)).IsSelected = true;
                Assert.Equal(
                    "You will be notified before any calendar items at any time",
                    Properties.Resources.RulesDialogDescriptionCalendarPrefix + NotificationConditionHelper.GenerateConditionDescription(calendarRule, 120));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }

            // The first default rule is the voicemail one, so its action text starts straight away
            // with the channels.
            NotificationRuleItem rule = rules[0];
            Assert.Equal(
                "send an instant message, then ... call you at any phone numbers you may have listed on your business card.",
                NotificationConditionHelper.GenerateActionDescription(rule.MailboxType, rule.NotificationChannels, rule.JoinNowChannels, 120));
            string calendar = NotificationConditionHelper.GenerateActionDescription(MailboxType.Calendar, rule.NotificationChannels, rule.JoinNowChannels, 120);
            Assert.Equal(120, calendar.Length);
            Assert.StartsWith("Add a reminder to your calendar to join the meeting as a todo, send an instant message, then ...", calendar);
            Assert.EndsWith("...", calendar);
        }

        [Fact]
        public void ConditionsPassWhenOneIsSelectedAndEachSelectedOneCanHold()
        {
            var rule = new NotificationRuleItem(MailboxType.Voicemail, "New", DateTime.UtcNow, new NotificationChannel[0]);
            // A new rule has no condition selected, and a rule with none selected does not pass.
            Assert.False(NotificationConditionHelper.VerifyConditions(rule));

            rule.Conditions[0].IsSelected = true;
            // Selecting a single condition that needs no further data is enough.
            Assert.True(NotificationConditionHelper.VerifyConditions(rule));

            var people = (NotificationPeopleCondition)rule.GetCondition(typeof(NotificationPeopleCondition));
            people.IsSelected = true;
            // A selected people condition needs at least one contact before the rule passes.
            Assert.False(NotificationConditionHelper.VerifyConditions(rule));
            people.Contacts.Add(new ContactInfo("bob", "1", "Bob"));
            Assert.True(NotificationConditionHelper.VerifyConditions(rule));

            rule.GetCondition(typeof(NotificationStatusCondition)).IsSelected = true;
            // A selected status condition with no presence set fails the rule again, even though
            // the other selected conditions still hold.
            Assert.False(NotificationConditionHelper.VerifyConditions(rule));
        }
    }
}
