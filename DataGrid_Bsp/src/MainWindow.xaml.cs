/*
 * Fills an observable list with three pupils and makes it the window's data context. Bindings in
 * the markup show the list and follow items being added or removed.
 */
using System;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows;
using System.Collections.ObjectModel;

namespace DataGrid_Bsp
{
    public partial class MainWindow : Window
    {
        public ObservableCollection<Schüler> Klasse;
        private ICollectionView view;
        public MainWindow()
        {
            InitializeComponent();

            Klasse = new ObservableCollection<Schüler>()
            {
                new Schüler() { Nachname="Mayer", Vorname="Alexander", Geburtstag=new DateTime(2001, 11, 7) },
                new Schüler() { Nachname="Müller", Vorname="Thomas", Geburtstag=new DateTime(2001, 10, 18) },
                new Schüler() { Nachname="Lehmann", Vorname="Walter", Geburtstag=new DateTime(2001, 1, 21) }
            };

            InitializeComponent();
            this.DataContext = Klasse;
            // This is the same view that bindings to Klasse use, so sorting or filtering it
            // changes what they display.
            view = CollectionViewSource.GetDefaultView(Klasse);
        }
    }
}
