// A stand-in for Telerik's assembly Telerik.Windows.Controls, which no registry serves: it holds only
// the members that WpfApplication2 uses.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.DragDrop;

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
        private RadTreeViewItem draggedItem;

        public bool IsDragDropEnabled
        {
            get { return this.AllowDrop; }
            set { this.AllowDrop = value; }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTreeViewItem;
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            this.draggedItem = this.IsDragDropEnabled ? FindItem(e.OriginalSource) : null;
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);
            if (this.draggedItem != null && e.LeftButton == MouseButtonState.Pressed)
            {
                System.Windows.DragDrop.DoDragDrop(this.draggedItem, this.draggedItem.DataContext, DragDropEffects.Move);
                this.draggedItem = null;
            }
        }

        protected override void OnDrop(DragEventArgs e)
        {
            base.OnDrop(e);
            if (this.draggedItem == null)
            {
                return;
            }

            var destination = FindItem(e.OriginalSource);
            if (destination != null)
            {
                var header = (FrameworkElement)destination.Template.FindName("PART_Header", destination);
                var y = e.GetPosition(header).Y / header.ActualHeight;
                destination.DropPosition = y < 0.25 ? DropPosition.Before : y > 0.75 ? DropPosition.After : DropPosition.Inside;
            }

            var options = new DragDropOptions { Destination = destination, Payload = new Collection<object> { this.draggedItem.DataContext } };
            // Only DropQuery is raised, and only from a drop on this tree; Telerik's
            // RadDragAndDropManager also has DragQuery, DragInfo and DropInfo, which this stub
            // never raises.
            var query = new DragDropQueryEventArgs(RadDragAndDropManager.DropQueryEvent, options);
            ((UIElement)destination ?? this).RaiseEvent(query);
            if (query.QueryResult == true && destination != this.draggedItem)
            {
                var source = (IList)ItemsControlFromItemContainer(this.draggedItem).ItemsSource;
                var target = (IList)ItemsControlFromItemContainer(destination).ItemsSource;
                source.Remove(this.draggedItem.DataContext);
                var index = target.IndexOf(destination.DataContext) + (destination.DropPosition == DropPosition.After ? 1 : 0);
                target.Insert(index, this.draggedItem.DataContext);
            }
        }

        private static RadTreeViewItem FindItem(object source)
        {
            var element = source as DependencyObject;
            while (element != null && !(element is RadTreeViewItem))
            {
                element = VisualTreeHelper.GetParent(element);
            }

            return (RadTreeViewItem)element;
        }
    }

    public class RadTreeViewItem : TreeViewItem
    {
        public DropPosition DropPosition { get; set; }

        protected override DependencyObject GetContainerForItemOverride()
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
