using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// Helpers for walking WPF element trees.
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

        /// <summary>
        /// Gets the first element of type T below the given element in the visual tree that
        /// matches, or null.
        /// </summary>
        internal static T GetDescendantItemFromObject<T>(DependencyObject element, Predicate<T> match) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                T found = (child is T && match((T)child)) ? (T)child : GetDescendantItemFromObject<T>(child, match);
                if (found != null)
                {
                    return found;
                }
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
