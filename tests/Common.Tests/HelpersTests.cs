/*
 * Covers three Helpers members. GetSetting converts a configured string to the type of its
 * default, or returns the default when the key is absent. AssertCast throws InvalidCastException
 * on a mismatch and also works as an extension method. FilterIrrecoverableExceptions returns for
 * ordinary exceptions and rethrows fatal ones.
 */
using System;
using Microsoft.OfficeCommunicationsServer.Applications.Common;
using Xunit;

namespace Microsoft.EnhancedReminders.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void GetSettingConvertsTheStoredStringOrFallsBackToTheDefault()
        {
            // Passes only if the test configuration stores Port as 2525 and Enabled as true, and
            // has no Missing key.
            Assert.Equal(2525, Helpers.GetSetting("Port", -1));
            Assert.True((bool)Helpers.GetSetting("Enabled", false));
            Assert.Equal("fallback", Helpers.GetSetting("Missing", "fallback"));
        }

        [Fact]
        public void AssertCastRejectsAWrongType()
        {
            Assert.Throws<InvalidCastException>(() => Helpers.AssertCast<string>(42));
            Assert.Equal(DayOfWeek.Monday, ((object)DayOfWeek.Monday).AssertCast<DayOfWeek>());
        }

        [Fact]
        public void FilterIrrecoverableExceptionsPassesOrdinaryOnesAndRethrowsFatalOnes()
        {
            Helpers.FilterIrrecoverableExceptions(new InvalidOperationException());
            Assert.Throws<OutOfMemoryException>(() => Helpers.FilterIrrecoverableExceptions(new OutOfMemoryException()));
        }
    }
}
