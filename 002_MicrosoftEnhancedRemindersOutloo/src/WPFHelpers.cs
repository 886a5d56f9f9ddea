using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// Helpers for walking up WPF element trees.
    /// </summary>
    internal static class WPFHelpers
    {
        /// <summary>
        /// Gets the nearest element of type T at or above the given element, or null.
        /// </summary>
        internal static T GetAncestorItemFromObject<T>(object element) where T : DependencyObject
        {
            return GetAncestorItemFromObject<T>(element, null, true);
        }

        /// <summary>
        /// Gets the nearest element of type T above the given element, walking up the visual tree
        /// (the logical tree for content elements such as a Run). Null when there is none, or when
        /// an element of type stopAt comes first: a click on a row's CheckBox is then not taken as
        /// a click on the row.
        /// </summary>
        /// <param name="includeSelf">True to start the search at the element itself</param>
        internal static T GetAncestorItemFromObject<T>(object element, Type stopAt, bool includeSelf) where T : DependencyObject
        {
            DependencyObject current = element as DependencyObject;
            if (!includeSelf && current != null)
            {
                current = GetParent(current);
            }

            while (current != null)
            {
                if (current is T)
                {
                    return (T)current;
                }

                if (stopAt != null && stopAt.IsInstanceOfType(current))
                {
                    return null;
                }

                current = GetParent(current);
            }

            return null;
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            return (element is Visual || element is Visual3D)
                ? VisualTreeHelper.GetParent(element)
                : LogicalTreeHelper.GetParent(element);
        }
    }
}
