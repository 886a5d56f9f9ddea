using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Microsoft.EnhancedReminders.OutlookAddIn.Tests")]
