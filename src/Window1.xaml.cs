using Telerik.Windows.Controls;
using Telerik.Windows.Controls.DragDrop;
using System.Windows;

namespace WpfApplication2
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            // Registered with handledEventsToo set to true, so this handler still runs when the
            // tree view has already marked the drop query as handled.
            this.AddHandler(RadDragAndDropManager.DropQueryEvent, new System.EventHandler<DragDropQueryEventArgs>(RadTreeView_DropQuery), true);
        }

        // This event handler demonstrates how to validate the type of the dragged items
        private void RadTreeView_DropQuery(object sender, DragDropQueryEventArgs e)
        {
            var dropDestination = e.Options.Destination as RadTreeViewItem;
            // A drop outside any tree item, or onto an item without data, is refused.
            if (dropDestination == null || dropDestination.DataContext == null)
            {
                e.QueryResult = false;
                return;
            }

            // Get the type of the dragged items
            var draggedType = (e.Options.Payload as System.Collections.ObjectModel.Collection<object>)[0].GetType();

            // Get the type of the drop destination
            var destinationType = dropDestination.DataContext.GetType();

            // Only the type names are compared, so two types with the same name in different
            // namespaces would count as a match.
            if (draggedType.Name == destinationType.Name)
            {
                // Dropping inside an item would make it a child, so only a drop before or after a
                // same-typed item is accepted.
                if (dropDestination.DropPosition != Telerik.Windows.Controls.DropPosition.Inside)
                {
                    e.QueryResult = true;
                }

                else
                {
                    e.QueryResult = false;
                }
            }

            else
            {
                e.QueryResult = false;
            }
        }
    }
}
