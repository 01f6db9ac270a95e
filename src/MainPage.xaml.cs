/*
 * Builds the page and binds its grid to 1000 generated rows in the constructor, before the empty
 * Loaded handler is attached. A button click commits the grid's pending edit, and DataItemSource
 * is the plain property bag used for each row.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace SilverlightApplication47
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
          
            this.radGridView.ItemsSource = GetGridItems(1000);
            this.Loaded += new RoutedEventHandler(MainPage_Loaded);
        }

        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
        }

      
     
        public List<DataItemSource> GetGridItems(int numOfItems) {
            List<DataItemSource> dataItems = new List<DataItemSource>();
            // One Random instance serves the whole loop, so every row draws from the same
            // sequence.
            Random rand = new Random();
            for (int i = 0; i<numOfItems; i++) {
                // For i = 3: title "Processor 3", location "3 Newbury St.", fax "30835532",
                // numberInt and countInt 6, arrival three days before today, onTime true because 3
                // is odd. randomPrice is i times a value in [0, 1) converted to int with rounding,
                // so it lies between 0 and i and is always 0 for i = 0.
                DataItemSource di = new DataItemSource { indexID = i, nameString = "Name sdf dad sdadda" + i.ToString(), titleString = "Processor " + i.ToString(), locationString = i.ToString() + " Newbury St.", faxString = i.ToString() + "0835532", numberInt = i * 2, countInt = i * 2, randomPrice = System.Convert.ToInt32(i * rand.NextDouble()), arrivalDT = DateTime.Today.AddDays(-i), onTime = i % 2 == 1 };
                dataItems.Add(di);
            }
            return dataItems;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Asks the grid to commit whatever cell edit is in progress.
            radGridView.CommitEdit();
        }
    }
                        
 


    /// <summary>
    /// Row type whose auto-properties are filled by GetGridItems and shown by the grid.
    /// </summary>
    public class DataItemSource 
    {
        public int indexID { get; set; }
        public string nameString { get; set; }
        public string titleString { get; set; }
        public string locationString { get; set; }
        public string faxString { get; set; }
        public int numberInt { get; set; }
        public int countInt { get; set; }
        public int randomPrice { get; set; }
        public DateTime arrivalDT { get; set; }
        public bool onTime { get; set; }
       

    }
    
   


}
