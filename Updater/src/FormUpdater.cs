/*
 * Shows a small topmost window that updates an application and records a key in a versioned
 * registry key under HKEY_LOCAL_MACHINE. With an installer path and a key on the command line, a
 * BackgroundWorker waits until the process named "EvdaRix" has exited. Its completion handler,
 * RunUpdater, then runs the installer, creates the key, grants Everyone full control on it and
 * writes the "Key" value. With no arguments, only the registry steps run. The flags m_AppRuns,
 * m_Cancel and m_CloseEnabled are shared by the poller, the button handler and the completion
 * handler.
 */
namespace Updater
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Reflection;
	using System.Threading;
	using Microsoft.Win32;
	using NLog;
	using System.Windows.Forms;

	public class FormUpdater : Form
	{
		private static Logger m_Logger = NLog.LogManager.GetCurrentClassLogger();

		private string m_Installer = string.Empty;
		private string m_Key = string.Empty;
		private string m_Lang = string.Empty;
		private readonly string m_KeyPath;
		/// <summary>
		/// Starts true and is cleared by the poller when no matching process is found or the lookup
		/// throws. If a click cancels the poll while the process still runs, it stays true and
		/// RunUpdater reports "Installer aborted.".
		/// </summary>
		private bool m_AppRuns = true;
		private bool m_Cancel = false;
		private bool m_CloseEnabled = false;

		private IContainer components;
		private Button buttonClose;
		private Button buttonRestart;
		private Label labelMessage;
		private Panel panelMessage;

		public FormUpdater()
		{
			this.InitializeComponent();

			Version v = Assembly.GetExecutingAssembly().GetName().Version;
			m_KeyPath = @"SOFTWARE\Nortabex\EVDARIX " + string.Format("{0}.{1}.{2}", v.Major, v.Minor, v.Build);
			this.BackColor = Color.FromArgb(255, 255, 255);
		}

		/// <summary>
		/// BeginInvoke queues StartRunUpdater to run after Load returns, so the form is shown
		/// before any registry work runs on the UI thread.
		/// </summary>
		private void FormUpdaterLoad(object sender, EventArgs e)
		{
			this.makeLayout();
			this.EnableButtonClose(false);
			this.BeginInvoke(new EventHandler(this.StartRunUpdater));
		}

		private void makeLayout()
		{
			int dist = 12;

			this.BackColor = Color.FromArgb(255, 255, 255);

			this.panelMessage.BackColor = Color.FromArgb(255, 255, 255);
			this.panelMessage.Location = new Point(0, dist);

			// Restart sits left of Close with half the margin between them. For example, with
			// Width 260 and 75-pixel buttons, Close x = 260-12-75 = 173 and Restart x = 173-6-75 =
			// 92, both at y = 12+41+12 = 65.
			this.buttonRestart.Location = new Point(this.Width - dist - this.buttonClose.Width - (dist / 2) - this.buttonRestart.Width, dist + this.panelMessage.Height + dist);
			this.buttonClose.Location = new Point(this.Width - dist - this.buttonClose.Width, dist + this.panelMessage.Height + dist);
			// Stacks margin, panel, margin, button and margin (12+41+12+23+12 = 100), then adds
			// caption and frame so that much client area fits.
			this.Height = dist + this.panelMessage.Height + dist + this.buttonRestart.Height + dist + SystemInformation.CaptionHeight + SystemInformation.FixedFrameBorderSize.Height;
		}

		private void StartRunUpdater(object sender, EventArgs e)
		{
			string[] args = Environment.GetCommandLineArgs();

			// args[0] is the executable path, so this accepts "installer key" or "installer key
			// lang". Empty installer or key arguments fall through to "Wrong parameters".
			if (((args.Length == 3) || (args.Length == 4)) && (args[1].Length > 0) && (args[2].Length > 0))
			{
				this.m_Installer = args[1];
				this.m_Key = args[2];
				if (args.Length == 4)
				{
					this.m_Lang = args[3];
				}

				// Close is enabled during the wait so a click can set m_Cancel and stop the poll.
				// The form does not close yet because m_CloseEnabled is still false.
				this.buttonClose.Enabled = true;
				BackgroundWorker worker = new BackgroundWorker();
				worker.DoWork += new DoWorkEventHandler(this.CheckEvdarixRunning);
				worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.RunUpdater);
				worker.RunWorkerAsync();
				this.SetText("Waiting for finishing EvdaRix.exe...");
			}
			else if (args.Length == 1)
			{
				if (this.createKey())
				{
					if (this.setKeyPermission())
					{
						if (this.writeKey())
						{
							this.SetText("Registry key created successfully.");
						}
					}
					else
					{
						this.SetText("Setting registry key permission failed.");
					}
				}
				else
				{
					this.SetText("Creating registry key failed.");
				}

				m_CloseEnabled = true;
			}
			else
			{
				this.SetText("Wrong parameters");
				m_Logger.Info("Wrong parameters");
				m_CloseEnabled = true;
			}

			this.EnableButtonClose(true);
		}

		private void CheckEvdarixRunning(object sender, DoWorkEventArgs e)
		{
			// Polls every 500 ms. The loop ends when no process is found, when the lookup throws,
			// or after any button click.
			while (this.m_AppRuns && !m_Cancel)
			{
				try
				{
					Process[] processes = Process.GetProcessesByName("EvdaRix");

					if (processes.Length > 0)
					{
						this.m_AppRuns = true;
						Thread.Sleep(500);
					}
					else
					{
						this.m_AppRuns = false;
					}
				}
				catch
				{
					this.m_AppRuns = false;
				}
			}
		}

		/// <summary>
		/// Raised on the UI thread when the worker finishes. TopMost is dropped while the installer
		/// runs and restored afterwards, and Close stays disabled until every outcome has been
		/// reported.
		/// </summary>
		private void RunUpdater(object sender, EventArgs e)
		{
			string msg;
			if (!this.m_AppRuns)
			{
				this.SetTopMost(false);
				this.EnableButtonClose(false);
				this.SetText("Install...");
				if (this.RunInstaller())
				{
					this.SetText("Installer done");
					if (this.createKey())
					{
						if (this.setKeyPermission())
						{
							if (this.writeKey())
							{
								msg = "Registry key created successfully.";
								this.SetText(msg);
								// Restart is offered only when the installer and all three
								// registry steps succeeded.
								this.buttonRestart.Visible = true;
								m_Logger.Info(msg);
							}
						}
						else
						{
							msg = "Setting registry key permissions failed.";
							SetText(msg);
							m_Logger.Info(msg);
						}
					}
					else
					{
						msg = "Creating registry key failed.";
						SetText(msg);
						m_Logger.Info(msg);
					}
				}
				else
				{
					msg = "Installer failed.";
					this.SetText(msg);
					m_Logger.Info(msg);
				}
			}
			else
			{
				msg = "Installer aborted.";
				this.SetText(msg);
				m_Logger.Info(msg);
			}

			this.SetTopMost(true);
			this.EnableButtonClose(true);
			m_CloseEnabled = true;
		}

		private bool RunInstaller()
		{
			bool success = false;

			try
			{
				// The value "none" skips the installer and counts as success, so only the registry
				// steps run.
				if (this.m_Installer != "none")
				{
					string  transform =  string.Empty;
					// Only DE, FR and IT add a transform argument, matched case-insensitively;
					// "fr" yields "TRANSFORMS=:FR.mst". Other or empty languages start the
					// installer with no arguments.
					switch (m_Lang.ToUpper())
					{
						case "DE":
						case "FR":
						case "IT":
							transform = "TRANSFORMS=:" + m_Lang.ToUpper() + ".mst";
							break;
					}

					Process p = Process.Start(this.m_Installer, transform);
					p.WaitForInputIdle();
					p.WaitForExit();
					// Success means exit code 0; any exception while starting or waiting is logged
					// and returns false.
					success = p.ExitCode == 0;
					if (!success)
					{
						m_Logger.Info("RunInstaller failed\n ExitCode=" + p.ExitCode);
					}
				}
				else
				{
					success = true;
				}
			}
			catch (Exception ex)
			{
				m_Logger.Info("RunInstaller failed\n" + ex.Message);
			}

			return success;
		}

		/// <summary>
		/// Reuses the key if it already opens for writing, otherwise creates it. Any exception,
		/// such as lacking rights on HKEY_LOCAL_MACHINE, returns false.
		/// </summary>
		private bool createKey()
		{
			try
			{
				RegistryKey key = Registry.LocalMachine.OpenSubKey(m_KeyPath, RegistryKeyPermissionCheck.ReadWriteSubTree);

				if (key == null)
				{
					key = Registry.LocalMachine.CreateSubKey(m_KeyPath);
				}

				return true;
			}
			catch
			{
			}

			return false;
		}

		/// <summary>
		/// Adds an allow rule for the World SID, translated to its account name, with full control
		/// inheriting to subkeys. It returns true even when the key cannot be opened, because only
		/// exceptions yield false.
		/// </summary>
		private bool setKeyPermission()
		{
			try
			{
				System.Security.Principal.SecurityIdentifier identity = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null);
				System.Security.Principal.NTAccount account = identity.Translate(typeof(System.Security.Principal.NTAccount)) as System.Security.Principal.NTAccount;

				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(m_KeyPath, RegistryKeyPermissionCheck.ReadWriteSubTree))
				{
					if (key != null)
					{
						System.Security.AccessControl.RegistrySecurity rs = key.GetAccessControl();
						System.Security.AccessControl.RegistryAccessRule rule = new System.Security.AccessControl.RegistryAccessRule(
							account.ToString(),
							System.Security.AccessControl.RegistryRights.FullControl,
							System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit,
							System.Security.AccessControl.PropagationFlags.None,
							System.Security.AccessControl.AccessControlType.Allow);

						rs.AddAccessRule(rule);
						key.SetAccessControl(rs);
					}
				}
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Stores m_Key under the value name "Key". It returns false if the key cannot be opened or
		/// the write throws.
		/// </summary>
		private bool writeKey()
		{
			try
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(m_KeyPath, RegistryKeyPermissionCheck.ReadWriteSubTree))
				{
					if (key != null)
					{
						key.SetValue("Key", this.m_Key);
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				m_Logger.Info("writeKey failed\n" + ex.Message);
			}

			return false;
		}

		/// <summary>
		/// Shared by Close and Restart. Every click stops the poller, but the form closes only
		/// after m_CloseEnabled is set. Restart starts "evdarix.exe" by name and ignores any
		/// failure to launch it.
		/// </summary>
		private void ButtonCloseClick(object sender, EventArgs e)
		{
			this.m_Cancel = true;
			if (this.m_CloseEnabled)
			{
				if (sender.Equals(this.buttonRestart))
				{
					try
					{
						Process p = new Process();
						p.StartInfo.FileName = "evdarix.exe";
						p.Start();
					}
					catch
					{
					}
				}

				this.Close();
			}
		}

		private delegate void SetTextCallback(string text);

		/// <summary>
		/// When called from another thread, this marshals through Invoke and blocks until the UI
		/// thread has applied it. Refresh repaints immediately because the UI thread may stay busy
		/// afterwards.
		/// </summary>
		private void SetText(string text)
		{
			if (this.InvokeRequired)
			{
				SetTextCallback d = new SetTextCallback(SetText);
				this.Invoke(d, new object[] { text });
			}
			else
			{
				this.labelMessage.Text = text;
				this.labelMessage.Invalidate();
				this.Refresh();
			}
		}

		private delegate void EnableButtonCloseCallback(bool enable);

		private void EnableButtonClose(bool enable)
		{
			if (this.InvokeRequired)
			{
				EnableButtonCloseCallback d = new EnableButtonCloseCallback(EnableButtonClose);
				this.Invoke(d, new object[] { enable });
			}
			else
			{
				this.buttonClose.Enabled = enable;
				this.buttonClose.Invalidate();
				this.Refresh();
			}
		}

		private delegate void SetTopMostCallback(bool topMost);

		private void SetTopMost(bool topMost)
		{
			if (this.InvokeRequired)
			{
				SetTopMostCallback d = new SetTopMostCallback(SetTopMost);
				this.Invoke(d, new object[] { topMost });
			}
			else
			{
				this.TopMost = topMost;
				this.Refresh();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.buttonClose = new Button();
			this.buttonRestart = new Button();
			this.labelMessage = new Label();
			this.panelMessage = new Panel();
			this.panelMessage.SuspendLayout();
			this.SuspendLayout();
			//
			// buttonClose
			//
			this.buttonClose.Enabled = false;
			this.buttonClose.Location = new Point(147, 60);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(75, 23);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new EventHandler(this.ButtonCloseClick);
			//
			// buttonRestart
			//
			this.buttonRestart.Location = new Point(66, 60);
			this.buttonRestart.Name = "buttonRestart";
			this.buttonRestart.Size = new Size(75, 23);
			this.buttonRestart.TabIndex = 2;
			this.buttonRestart.Text = "Restart";
			this.buttonRestart.UseVisualStyleBackColor = true;
			this.buttonRestart.Visible = false;
			this.buttonRestart.Click += new EventHandler(this.ButtonCloseClick);
			//
			// labelMessage
			//
			this.labelMessage.AutoSize = true;
			this.labelMessage.Location = new Point(12, 14);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new Size(50, 13);
			this.labelMessage.TabIndex = 3;
			this.labelMessage.Text = "Message";
			//
			// panelMessage
			//
			this.panelMessage.Controls.Add(this.labelMessage);
			this.panelMessage.Location = new Point(0, 12);
			this.panelMessage.Name = "panelMessage";
			this.panelMessage.Size = new Size(249, 41);
			this.panelMessage.TabIndex = 4;
			//
			// FormUpdater
			//
			this.AllowDrop = true;
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.ClientSize = new Size(244, 95);
			this.ControlBox = false;
			this.Controls.Add(this.panelMessage);
			this.Controls.Add(this.buttonRestart);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Name = "FormUpdater";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "EVDARIX Updater";
			this.TopMost = true;
			this.Load += new EventHandler(this.FormUpdaterLoad);
			this.panelMessage.ResumeLayout(false);
			this.panelMessage.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
