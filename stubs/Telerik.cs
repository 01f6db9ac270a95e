// Stand-in for Telerik's RadGridView: it draws nothing.
using System;
using System.Collections;
using System.Reflection;
using System.Windows;

namespace Telerik.Windows.Controls
{
    public class RadGridView : FrameworkElement
    {
        private object editItem;
        private PropertyInfo editProperty;
        private string editText;

        /// <summary>
        /// ItemsSource is typed IList here; in Telerik's RadGridView it is object, so any
        /// enumerable binds.
        /// </summary>
        public IList ItemsSource { get; set; }

        public void EditCell(int row, string column, string text)
        {
            editItem = ItemsSource[row];
            editProperty = editItem.GetType().GetProperty(column);
            editText = text;
        }

        public bool CommitEdit()
        {
            if (editItem == null)
            {
                return true;
            }

            try
            {
                editProperty.SetValue(editItem, Convert.ChangeType(editText, editProperty.PropertyType));
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                return false;
            }

            editItem = null;
            return true;
        }
    }
}
