// Stand-in for the ribbon library's internal helpers (not here): tree walks and item focus in a
// popup, and the record of types registered as generic command targets.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Solvania.Internal.Windows
{
    public static class RibbonUtil
    {
        /// <summary>
        /// The nearest ancestor of the given type. With useLogicalTree a logical parent is taken where
        /// there is one, so the walk leaves a popup for the element that owns it.
        /// </summary>
        public static DependencyObject GetAncestor(DependencyObject element, Type type, bool useLogicalTree)
        {
            DependencyObject current = element;
            while (current != null)
            {
                DependencyObject parent = useLogicalTree ? LogicalTreeHelper.GetParent(current) : null;
                if (parent == null && current is Visual)
                    parent = VisualTreeHelper.GetParent(current);
                current = parent;
                if (current != null && type.IsInstanceOfType(current))
                    return current;
            }
            return null;
        }

        /// <summary>Focuses the item at the given position in the popup's items panel.</summary>
        public static void SetPopupItemFocusByPos(UIElement popupChild, int index)
        {
            Panel host = FindItemsHost(popupChild);
            if (host != null && index >= 0 && index < host.Children.Count)
                host.Children[index].Focus();
        }

        private static Panel FindItemsHost(DependencyObject element)
        {
            if (element is Panel panel && panel.IsItemsHost)
                return panel;
            int count = element is Visual ? VisualTreeHelper.GetChildrenCount(element) : 0;
            for (int i = 0; i < count; i++)
            {
                Panel found = FindItemsHost(VisualTreeHelper.GetChild(element, i));
                if (found != null)
                    return found;
            }
            return null;
        }
    }

    public static class InternalCommandRegisterManager
    {
        private static readonly List<Type> GenericCommandTargets = new List<Type>();

        public static void RegisterGenericCommandTarget(Type type)
        {
            if (!GenericCommandTargets.Contains(type))
                GenericCommandTargets.Add(type);
        }
    }
}
