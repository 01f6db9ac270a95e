using System;

namespace SilverlightApplication47
{
    public partial class App
    {
        public void InitializeComponent()
        {
            LoadComponent(this, new Uri("App.xaml", UriKind.Relative));
        }
    }
}
