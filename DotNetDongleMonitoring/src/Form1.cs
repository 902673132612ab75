/*
 * Shows the state of an ENCX dongle in a single label. On load, the form constructs the library,
 * registers an observer on the library's dongle, hooks its change event, and fills the label once.
 * Each change event refreshes the label again. When the dongle is active, a SENC is opened from a
 * fixed folder to read the user permit, which is shown with the device name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ENCX;

namespace DotNetDongleMonitoring
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labDongleState;

		private Library m_library;
		private DongleObserver m_notify;

		private System.ComponentModel.Container components = null;

		public Form1()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) 
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labDongleState = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labDongleState
			// 
			this.labDongleState.Location = new System.Drawing.Point(12, 9);
			this.labDongleState.Name = "labDongleState";
			this.labDongleState.Size = new System.Drawing.Size(373, 162);
			this.labDongleState.TabIndex = 1;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(397, 180);
			this.Controls.Add(this.labDongleState);
			this.Name = "Form1";
			this.Text = "Dongle State";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
		#endregion

		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			m_library = new LibraryClass();
			m_library.Construct("", "");
			m_notify = new DongleObserverClass();
			m_notify.OnDongleChangeEvt += new _IDongleObserverEvents_OnDongleChangeEvtEventHandler(OnDongleChanged);
			m_notify.Register(m_library.Dongle);
			this.UpdateDongleState();
		}

		private void OnDongleChanged()
		{
			this.UpdateDongleState();
		}

		private void UpdateDongleState()
		{
			DongleState State = m_library.Dongle.State;

			// Any state other than these three leaves the label's previous text unchanged.
			switch (State)
			{
				case DongleState.DS_NotFound:
					this.labDongleState.Text = "No Dongle found, please wait";
					break;

				case DongleState.DS_Exists:
					this.labDongleState.Text = "A Dongle has been found, please wait";
					break;

				case DongleState.DS_Active:
					// A new manager is created and the SENC reopened on every refresh while the
					// dongle is active.
					S57Manager s57manager = new S57ManagerClass();
					s57manager.OpenSenc(m_library, "C:\\Program Files (x86)\\ENCX SDK\\Senc_Demo");
					string Permit = s57manager.UserPermit();
					this.labDongleState.Text = String.Format("A dongle is Active\n\n{0}\n\nENC User Permit {1}",
						m_library.Dongle.DeviceName, Permit);
					break;
			}
		}
	}
}
