using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using S40_Download2.Properties;

namespace S40_Download2
{
   	/// <summary>
   	/// A Type/Norm pair shown in both list views. Type is "AC" or "NIST" and selects which setup
   	/// flag governs the entry.
   	/// </summary>
   	internal class TypeNorm
	{
		public string Type { get; set;}
		public string Norm { get; set;}
		public int CompareTo(TypeNorm compareTypeNorm)
  		{
    		if(compareTypeNorm == null)
    			return 1;
    		else
    			return Type.CompareTo(compareTypeNorm.Type);
  		}
	}

    public partial class OutputSetupWindow
	{
		string _device;
		
		#region Properties
		
		// Device of the detector. Setting of this property initiates the filling of the List View
		public string Device
		{
			get {return _device;}
			// Every assignment rebuilds both lists, because the available norms depend on Device
			// (version G vs F of AS 4059). FillItemsList subscribes to PropertyChanged once, until
			// the window closes.
			set { _device = value; FillItemsList();}
		}
		
		#endregion
		
		#region Constructor
		public OutputSetupWindow()
		{
			InitializeComponent();
			InitializeIcon();
			Closed += (sender, e) => Config.Instance.PropertyChanged -= Config_PropertyChanged;
		}
		
			
		#endregion
		
		#region Methods

		public void FillItemsList()
		{
			// Set the ItemsSource of the ListView object
			availableNormsListView.ItemsSource = CreateItemsList();
			selectedNormsListView.ItemsSource = ReadSelectedNormsListFromSettings();
			Config.Instance.PropertyChanged -= new PropertyChangedEventHandler(Config_PropertyChanged);
			Config.Instance.PropertyChanged += new PropertyChangedEventHandler(Config_PropertyChanged);
		}

        private void InitializeIcon()
        {
            Uri iconUri = new Uri("pack://application:,,,/Dravonex32x32.ico", UriKind.RelativeOrAbsolute);
            this.Icon = BitmapFrame.Create(iconUri);
        }

		// Read the selected norms list from config
		private List<TypeNorm> ReadSelectedNormsListFromSettings()
		{
			List<TypeNorm> items = new List<TypeNorm>();
			string[] split = Config.Instance.OutputSetup.Split(new Char [] {';'});
			// OutputSetup is stored as "Type;Norm;Type;Norm;". The trailing ';' yields an empty
			// last element, and stopping at Length-1 ignores it along with any unpaired leftover.
			for (int s = 0; s < split.Length - 1; s += 2) {
				TypeNorm typeNorm = new TypeNorm();
            	typeNorm.Type = split[s];
            	typeNorm.Norm = split[s+1];
            	// Pairs whose type is switched off stay in the config but are not shown.
            	// saveButton_Click writes them back.
            	if ((split[s] == "AC") && Config.Instance.ACSetup) {
            		items.Add(typeNorm);
            	} 
            	if ((split[s] == "NIST") && Config.Instance.NISTSetup) {
            		items.Add(typeNorm);
            	}
			}
			
			return items;
		}
		
		// Listen for changes in the settings, which have an affect on the User Settings Dialog GUI
        private void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
			// Only the two type switches change which norms can be offered, so other settings are
			// ignored.
			if(e.PropertyName == "ACSetup" || e.PropertyName == "NISTSetup")
			{
				// Set the ItemsSource of the ListView object
				availableNormsListView.ItemsSource = CreateItemsList();
				selectedNormsListView.ItemsSource = ReadSelectedNormsListFromSettings();
			}
        }		
		
		// Fill the List of available norms from current settings
		private List<TypeNorm> CreateItemsList()
		{
            //Create the strings that the list of available norms consist of
			List<TypeNorm> items = new List<TypeNorm>();

			if (Config.Instance.ACSetup) {
				TypeNorm typeNorm = new TypeNorm();
            	typeNorm.Type = "AC";
            	typeNorm.Norm = "ISO 4406 (1987)";
            	items.Add(typeNorm);

				typeNorm = new TypeNorm();
            	typeNorm.Type = "AC";
            	typeNorm.Norm = "NAS 1638";
            	items.Add(typeNorm);

				typeNorm = new TypeNorm();
            	typeNorm.Type = "AC";
            	typeNorm.Norm = "GOST 17216";
            	items.Add(typeNorm);

				typeNorm = new TypeNorm();
            	typeNorm.Type = "AC";
            	typeNorm.Norm = "GJB 420 A";
            	items.Add(typeNorm);
				
				typeNorm = new TypeNorm();
            	typeNorm.Type = "AC";
            	typeNorm.Norm = "NAVAIR 01-1A-17";
            	items.Add(typeNorm);
			}
			if (Config.Instance.NISTSetup) {
				TypeNorm typeNorm = new TypeNorm();
            	typeNorm.Type = "NIST";
            	typeNorm.Norm = "ISO 4406";
            	items.Add(typeNorm);

				typeNorm = new TypeNorm();
            	typeNorm.Type = "NIST";
            	typeNorm.Norm = "AS 4059 E";
            	items.Add(typeNorm);

				// For oPnD the channels count from ~2.8 µm, so we have to use norm version G
				if (Device == "S4031_oPnD") {
					typeNorm = new TypeNorm();
            		typeNorm.Type = "NIST";
            		typeNorm.Norm = "AS 4059 G cum";
            		items.Add(typeNorm);
					
					typeNorm = new TypeNorm();
            		typeNorm.Type = "NIST";
            		typeNorm.Norm = "AS 4059 G diff";
            		items.Add(typeNorm);
				} else {
					typeNorm = new TypeNorm();
            		typeNorm.Type = "NIST";
            		typeNorm.Norm = "AS 4059 F cum";
            		items.Add(typeNorm);
					
					typeNorm = new TypeNorm();
            		typeNorm.Type = "NIST";
            		typeNorm.Norm = "AS 4059 F diff";
            		items.Add(typeNorm);
				}
				
				typeNorm = new TypeNorm();
            	typeNorm.Type = "NIST";
            	typeNorm.Norm = "GJB 420 B";
            	items.Add(typeNorm);
			}
			return items;
		}
		
		#endregion
		
		#region Events
		
		// Handler for button add norm(s) to the selected list
		private void addButton_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxImage icon = MessageBoxImage.Error;
			MessageBoxButton btns = MessageBoxButton.OK;
			bool isNew = true;
			List<TypeNorm> tempItems = new List<TypeNorm>();
			
			// Prepare the selected list
			if(availableNormsListView.SelectedItems.Count == 0) {
				MessageBox.Show("Error: No standard selected!", "S40 Download2: Add", btns, icon);
			}
			// The new list starts as a copy of what is already selected, so adding only appends.
			foreach (TypeNorm typeNorm in selectedNormsListView.Items) {
				tempItems.Add(typeNorm);
			}

			// Add the selected norms to the list of options - make sure no type/norm pair is listed twice
			foreach (TypeNorm availTypeNorm in availableNormsListView.SelectedItems) {
				foreach(TypeNorm selTypeNorm in selectedNormsListView.Items){
					// Duplicates are detected by comparing values, since list entries are separate
					// TypeNorm copies, not shared instances.
					isNew = true;
					if((selTypeNorm.Type == availTypeNorm.Type) && (selTypeNorm.Norm == availTypeNorm.Norm)) {
						isNew = false;
						break;
					}
				}
				// When the selected list is empty the inner loop never runs, so this flag keeps
				// its value from the previous item.
				if(isNew){
					TypeNorm newTypeNorm = new TypeNorm();
					newTypeNorm.Type = availTypeNorm.Type;
					newTypeNorm.Norm = availTypeNorm.Norm;
					tempItems.Add(newTypeNorm);
				} else {
					MessageBox.Show("Error: The selected " + availTypeNorm.Type + " standard " + availTypeNorm.Norm + " already was added!", "S40 Download2: Add", btns, icon);
				}
			}

			// Sort the list if there are more than one element
			if(tempItems.Count > 1) {
				// The sort direction follows the type of the first entry. Ascending keeps "AC"
				// first; the swapped lambda parameters sort descending so a leading "NIST" stays
				// first. OrderBy is stable, so norms of the same type keep their order.
				if(tempItems.ElementAt(0).Type == "AC") {
					tempItems = tempItems.OrderBy(t => t, Comparer<TypeNorm>.Create((x, y) =>
			               x.Type == null && y.Type == null ? 0
			               : x.Type == null ? -1
			               : y.Type == null ? 1
			               : x.Type.CompareTo(y.Type))).ToList();
                } else {
					tempItems = tempItems.OrderBy(t => t, Comparer<TypeNorm>.Create((y, x) =>
			               x.Type == null && y.Type == null ? 0
			               : x.Type == null ? -1
			               : y.Type == null ? 1
			               : x.Type.CompareTo(y.Type))).ToList();
                }

			}
            // Set the ItemsSource of the Selected Norms ListView object and clear the available norms selection
			selectedNormsListView.ItemsSource = tempItems;
			availableNormsListView.SelectedIndex = -1;
		}
		
		// Handler for button delete norms from the selected list
		private void delButton_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxImage icon = MessageBoxImage.Error;
			MessageBoxButton btns = MessageBoxButton.OK;
			bool keep = true;
			List<TypeNorm> remainingItems = new List<TypeNorm>();
			
			// Prepare the list of remaining selected norms
			if(selectedNormsListView.SelectedItems.Count == 0) {
				MessageBox.Show("Error: No standard to delete selected!", "S40 Download2: Delete", btns, icon);
			}
			foreach (TypeNorm selTypeNorm in selectedNormsListView.Items) {
				// Items are removed by matching Type and Norm, so every entry equal to a
				// highlighted one is dropped.
				foreach(TypeNorm typeNorm in selectedNormsListView.SelectedItems){
					keep = true;
					if((typeNorm.Type == selTypeNorm.Type) && (typeNorm.Norm == selTypeNorm.Norm)) {
						keep = false;
						break;
					}
				}
				if(keep){
					TypeNorm newTypeNorm = new TypeNorm();
					newTypeNorm.Type = selTypeNorm.Type;
					newTypeNorm.Norm = selTypeNorm.Norm;
					remainingItems.Add(newTypeNorm);
				}
			}

            // Set the ItemsSource of the Selected Norms ListView object and clear the selected norms selection
			selectedNormsListView.ItemsSource = remainingItems;
			selectedNormsListView.SelectedIndex = -1;
		}
		
		// Handler for button save norms output setting to config file
		private void saveButton_Click(object sender, RoutedEventArgs e)
		{
			string setupString = "";
			string pair = "";
			// Pairs of a type that is currently switched off are written first, unchanged.
			// Otherwise hiding a type and saving would erase its choices.
			string[] split = Config.Instance.OutputSetup.Split(new Char [] {';'});

			for (int s = 0; s < split.Length - 1; s += 2) {
				pair = split[s];
				pair += ";";
				pair += split[s + 1];
				pair += ";";
				if((((split[s]) == "AC") && !Config.Instance.ACSetup) || (((split[s]) == "NIST") && !Config.Instance.NISTSetup)) {
					// Contains on the concatenated string prevents writing a "Type;Norm;" pair
					// twice.
					if(!setupString.Contains(pair)) {
						setupString += pair;
					}
				}
			}
			
			// All selected items will be added to config string
			foreach (TypeNorm typeNorm in selectedNormsListView.Items) {
				pair = typeNorm.Type;
				pair += ";";
				pair += typeNorm.Norm;
				pair += ";";
				// Visible selections are appended after the preserved ones. Those that are already
				// present are skipped, again using the string Contains check.
				if(!setupString.Contains(pair)) {
					setupString += pair;
				}
			}
			Config.Instance.OutputSetup = setupString;
			// The in-memory value is set before toXML so the written file includes the new string.
			Config.Instance.toXML();
			// Show info about saving
			MessageBoxImage icon = MessageBoxImage.Asterisk;
			MessageBoxButton btns = MessageBoxButton.OK;
			string msg ="The output format setup was saved!";
			Log.Instance.LogEvent(Log.EventType.NOTICE, msg, false);
			MessageBox.Show(msg, "S40 Download2: Information", btns, icon);
		}

		// Handler for button Close in Output Setup Window
		private void closeButton_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}
		
		#endregion
	}
}
