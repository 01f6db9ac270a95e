using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace SilverlightApplication47
{
    public partial class MainPage
    {
        internal RadGridView radGridView;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("MainPage.xaml", UriKind.Relative));
            this.radGridView = (RadGridView)this.FindName("radGridView");
        }
    }
}
