// A stand-in for Telerik's assembly Telerik.Windows.Controls, which no registry serves: it holds only
// the members that WpfApplication2 uses.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public enum DropPosition
    {
        Before,
        Inside,
        After
    }

    public class RadTreeView : TreeView
    {
        protected override System.Windows.DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTreeViewItem;
        }
    }

    public class RadTreeViewItem : TreeViewItem
    {
        public DropPosition DropPosition { get; set; }

        protected override System.Windows.DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTreeViewItem;
        }
    }
}

namespace Telerik.Windows.Controls.DragDrop
{
    using System;
    using System.Windows;

    public static class RadDragAndDropManager
    {
        public static readonly RoutedEvent DropQueryEvent = EventManager.RegisterRoutedEvent(
            "DropQuery", RoutingStrategy.Bubble, typeof(EventHandler<DragDropQueryEventArgs>), typeof(RadDragAndDropManager));
    }

    public class DragDropOptions
    {
        public FrameworkElement Destination { get; set; }

        public object Payload { get; set; }
    }

    public class DragDropQueryEventArgs : RoutedEventArgs
    {
        public DragDropQueryEventArgs(RoutedEvent routedEvent, DragDropOptions options)
            : base(routedEvent)
        {
            this.Options = options;
        }

        public DragDropOptions Options { get; }

        public bool? QueryResult { get; set; }
    }
}
