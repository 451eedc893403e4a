namespace Ralvanix



{
	using Microsoft.Win32;



	using System;


	using System.Windows.Forms;




	using System.ComponentModel;

	using System.Reflection;

	using DevExpress.XtraEditors;



	/// <summary>
	/// Stores form bounds under HKEY_CURRENT_USER and, optionally, the values of check and text
	/// editors.
	/// </summary>
	public class FormSettingsSaver : System.ComponentModel.Component

	{

#region fields

		private System.Windows.Forms.Form registeredform;

		private string settingskey = @"Software\SEC";



		/// <summary> 

		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;



#endregion







		public FormSettingsSaver()

		{

			// This call is required by the Windows.Forms Designer.

			InitializeComponent();

		}



		public FormSettingsSaver(System.ComponentModel.IContainer container)

		{

			///

			/// Required for Windows.Forms Class Composition Designer support

			///

			container.Add(this);



			//

			// Required by the Windows.Forms Designer

			//

			InitializeComponent();

		}



#region methods



		/// <summary>
		/// Only the last registered form is used by FullKey, but every registered form gets its own
		/// handlers, and OpenKey uses the sender's name.
		/// </summary>
		public void Register(Form f)

		{



			if(f != null)

			{

				registeredform = f;

				f.Load += new EventHandler(LoadSettings);

				f.Closing += new CancelEventHandler(SaveSettings);

			}

		}



		public string SettingsKey

		{

			get{return settingskey;}

			set{settingskey = value;}

		}



		public string FullKey

		{

			get

			{

				if(registeredform != null)

				{

					// FullKey ends with a backslash and is not used by OpenKey; it only reports
					// the path.
					return SettingsKey + "\\" + 

						Assembly.GetEntryAssembly().GetName().Name + 

						@"\" + registeredform.Name + @"\";

				}

				else return SettingsKey + @"\";

			}

		}



		/// <summary>
		/// Open the 'FormSettingsSaver Settings' Key in the currentuser Hive in the Registry.
		/// </summary>
		public RegistryKey OpenKey(object sender)
		{
			//Check whether the Sender is Form, since only Forms can be saved/loaded...
			RegistryKey rk = null;

			//This is an Active Form...
			if(sender is Form)
			{											
				// Each CreateSubKey opens or creates the key, so the path
				// Settings\EntryAssembly\FormName always exists after a first call. The returned
				// key is owned and disposed by the caller.
				try
				{		
					//Open the SettingsKey a sub key, always CurrentUser key..
					using(RegistryKey key = 
						Registry.CurrentUser.CreateSubKey(SettingsKey))
					
						//Validate...
						if(key != null)
						using(RegistryKey subkey = 
							key.CreateSubKey(Assembly.GetEntryAssembly().GetName().Name))
								
							//Validate...
							if(subkey != null)

								//Open the form's own sub key...
								rk = subkey.CreateSubKey(((Form)sender).Name);

				}

				catch(Exception){}
			}

			//Return it......
			return rk;

		}


		/// <summary>
		/// Loads the Settings information from the Registry for the 'caller'.
		/// </summary>
		public void LoadSettings(object sender, System.EventArgs e)

		{

			//This is an Active Form...

			Form f = sender as Form;			

			//Validate...

			if(f == null) return;



			// Any failure here, including a missing value on first run (unboxing null throws), is
			// swallowed, so the form keeps its designer bounds and the remaining values are
			// skipped.
			try
			{


				//Only load key's on Windows.Forms.FormWindowState.Normal, 

				//for the moment...

				if(f.WindowState == FormWindowState.Normal)

				{

					//Open the 'regkey' from Registry...

					using(RegistryKey key = this.OpenKey(sender))

						//Validate..

						if(key != null)

						{													

							//Update the Dimensions...

							f.Top = (int)key.GetValue("Top");

							// Values are read in the same order they were written; if an earlier
							// one is missing, the later ones are never applied.
							f.Left = (int)key.GetValue("Left");

							f.Width = (int)key.GetValue("Width");

							f.Height = (int)key.GetValue("Height");



							//validate..

							if(f.Top < 0) f.Top = 0;

							// Clamping keeps a restored form on screen at least partly and no
							// smaller than 50 by 50 pixels, e.g. a stored Left of -8 becomes 0.
							if(f.Left < 0) f.Left = 0;

							if(f.Height < 50) f.Height = 50;

							if(f.Width < 50) f.Width = 50;



							//Update  ALL Components in the Form, RECURSIVELY...

							//..if there is a needto....

							if(SaveAllComponents)

								LoadSettings(key, f);



						}
				}

			}

			catch(Exception){}	

			
		}





		private void LoadSettings(RegistryKey key, Control parent)

		{
			// Control names are used as value names in the form's key, so two editors with the
			// same Name in different containers share one value.
			foreach(Control c in parent.Controls)

			{			

				//Validate Conditionals..

				if(c is CheckEdit)

					((CheckEdit)c).Checked = System.Boolean.Parse(

						((string)key.GetValue(c.Name, 
						((CheckEdit)c).Checked.ToString())));



				else if(c is TextEdit)

					((TextEdit)c).Text = ((string)key.GetValue(c.Name, 
						((TextEdit)c).Text));



				else if(c.Controls.Count > 0)

					LoadSettings(key, c);

			}
		}





		private void SaveSettings(object sender, System.ComponentModel.CancelEventArgs e)

		{

			//This is an Active Form...

			Form f = sender as Form;			

			//Validate...

			if(f == null) return;



			// Bounds are saved only in the Normal state, because a maximized or minimized form
			// reports bounds that should not be restored.
			try
			{

				//Only save key's on Windows.Forms.FormWindowState.Normal, 

				//for the moment...

				if(f.WindowState == FormWindowState.Normal)

				{

					//Update the Dimensions...

					if(f.Top < 0) f.Top = 0;

					// The same clamping as on load is applied before saving, so the stored values
					// always pass the load checks.
					if(f.Left < 0) f.Left = 0;

					if(f.Height < 50) f.Height = 50;

					if(f.Width < 50) f.Width = 50;



					//Open the 'regkey' from Registry...

					using(RegistryKey key = this.OpenKey(sender))

						//Validate..

						if(key != null)

						{



							//Save the Dimensions...

							key.SetValue("Top", f.Top);

							key.SetValue("Left", f.Left);

							key.SetValue("Width", f.Width);

							key.SetValue("Height", f.Height);



							//Save ALL Components in the Form, RECURSIVELY...							

							//..if there is a need....

							if(SaveAllComponents)

								SaveSettings(key, f);

						}
				}
			}

			catch(Exception){}

			
		}





		private void SaveSettings(RegistryKey key, Control parent)

		{
			foreach(Control c in parent.Controls)

			{
				// CheckEdit and TextEdit are tested before recursion, so their child controls are
				// never visited. The order matches the loading method, which keeps what is saved
				// and what is read symmetric.
				if(c is CheckEdit)

					key.SetValue(c.Name, 
						((CheckEdit)c).Checked.ToString());

				else if(c is TextEdit)

					key.SetValue(c.Name, ((TextEdit)c).Text);

				else if(c.Controls.Count > 0)

					SaveSettings(key, c);
			}
		}



		bool saveallcomponents = false;

		/// <summary>

		/// Allow the values of check and text editors to be saved and loaded...

		/// </summary>

		public bool SaveAllComponents

		{

			get{return saveallcomponents;}

			set{saveallcomponents = value;}

		}



#endregion



#region IComponent Interface



		#region IDisposable Members



		protected override void Dispose( bool disposing )

		{

			if( disposing )

			{

				if(components != null)

				{

					components.Dispose();

				}

			}

			base.Dispose( disposing );

		}




		#endregion

#endregion

#region Component Designer generated code



		/// <summary> 

		/// Required method for Designer support - do not modify 

		/// the contents of this method with the code editor.

		/// </summary>

		private void InitializeComponent()

		{

			components = new System.ComponentModel.Container();

		}



#endregion



	}



}
