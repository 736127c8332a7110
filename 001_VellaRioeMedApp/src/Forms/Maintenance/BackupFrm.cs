/*
 * Runs either a backup or a restore of the server data, depending on the constructor flag, and
 * shows only the controls for that mode. Backup, restore and download each run on a new thread.
 * Each one sends a request, then polls a status call in a loop and writes every message to the log
 * box through Log and OnUi. LoadServers fills ftpInfo and the list of local servers, and both
 * download paths read them. DoBackup stores the last polled status in m_backupStatus, and
 * DoBackupAndDownload then uses it to pick the file to download.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using VellaRio.syreToServiceBroker.AuthenticationSvc;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Controllers;

namespace VellaRio.eMedApp.Forms.Maintenance
{
	public partial class BackupFrm : Form
	{
		/// <summary>
		/// Chooses the mode: true shows the backup and download controls, false shows the restore
		/// controls. Only the constructor sets it.
		/// </summary>
		bool isbakcup = false;
		/// <summary>
		/// Filled by LoadServers from GetFtpInfo and passed to every file-list and download call.
		/// ValidateDownloadSettings rejects any download while it is still empty.
		/// </summary>
		string ftpInfo = "";
		/// <summary>
		/// Set to true only when DoBackupAndDownload finds a listed file that matches the name of
		/// the new backup.
		/// </summary>
		bool m_downloadReady = false;
		bool m_isOnline = false;
		/// <summary>
		/// Holds the last status polled by DoBackup. It is null until the first poll completes.
		/// </summary>
		BackupStatus m_backupStatus = null;

		public BackupFrm(bool backup)
		{
			InitializeComponent();
			isbakcup = backup;
			// Must be set before ResetScreen, which reads it to decide between loading servers and
			// disabling the download buttons.
			m_isOnline = IsOnline();
			ResetScreen();
		}

		void ResetScreen()
		{
			var backup = isbakcup;
			m_createrestorebt.Visible = !backup;
			m_refreshBT.Visible = !backup;
			m_backuplist.Visible = !backup;

			m_backupBT.Visible = backup;
			m_backdownloadBT.Visible = backup;
			m_serversDD.Visible = backup;
			m_downloadBT.Visible = backup;
			m_localLBL.Visible = backup;
			m_filesDD.Visible = backup;
			m_refreshFileBT.Visible = backup;
			m_backfilelbl.Visible = backup;

			if (!isbakcup)
			{
				this.Text = "Restore Syreto";
			}

			// When offline, only the two download buttons are disabled, so "Start (Only) Backup"
			// still works.
			if (m_isOnline)
			{
				LoadServers();
			}
			else
			{
				m_downloadBT.Enabled = false;
				m_backdownloadBT.Enabled = false;
			}
		}

		bool IsOnline()
		{
			// Online means the context root address contains the domain in any letter case,
			// because the address is lower-cased before the search.
			return eMedContext.GetContext().RootAddress.ToLower().IndexOf("vellario.com") >= 0 ? true : false;
		}

		/// <summary>
		/// Fire-and-forget from ResetScreen. Any failure in the API calls or in LoadFiles is caught
		/// here and logged, not thrown. It returns at once in restore mode.
		/// </summary>
		async void LoadServers()
		{
			if (!isbakcup) return;
			try
			{
				MaintenanceApi api = new MaintenanceApi();
				api.SERVER = eMedContext.GetContext().RootAddress;
				List<string> servers = await api.GetServers();
				// Fetched after the server list, then handed to LoadFiles so the file list comes
				// from the same settings.
				ftpInfo = await api.GetFtpInfo();
				foreach (var s in servers)
				{
					if (!string.IsNullOrEmpty(s))
					{
						m_serversDD.Items.Add(s.Trim());
					}
				}

				await LoadFiles(ftpInfo);
			}
			catch (Exception exc)
			{
				Log("error loading servers : " + exc.Message);
			}
		}

		/// <summary>
		/// Asks the API for files, passing the "doc_" prefix argument. It rebuilds the list with
		/// blank entries skipped, selects the first entry, and returns false without calling the
		/// API in restore mode.
		/// </summary>
		async Task<bool> LoadFiles(string ftpInfo)
		{
			if (!isbakcup)
			{
				return false;
			}

			MaintenanceApi api = new MaintenanceApi();
			api.SERVER = eMedContext.GetContext().RootAddress;
			List<string> files = await api.GetFiles(ftpInfo, "doc_");
			m_filesDD.Items.Clear();
			foreach (var s in files)
			{
				if (!string.IsNullOrEmpty(s))
				{
					m_filesDD.Items.Add(s.Trim());
				}
			}
			if (m_filesDD.Items.Count > 0)
			{
				m_filesDD.SelectedIndex = 0; ;
			}

			return true;
		}

		/// <summary>
		/// Wraps the awaitable DoBackup so it can serve as a plain ThreadStart.
		/// </summary>
		async void DoBackupThread()
		{
			await DoBackup();
		}

		private void HandleCreateBackup(object sender, EventArgs e)
		{
			this.kryptonTextBox1.Text = "";
			m_backupBT.Enabled = false;
			// Runs on its own thread so the five-second polling sleeps do not freeze the form. The
			// button is enabled again in DoBackup's finally.
			Thread backupThread = new Thread(DoBackupThread);
			backupThread.Start();
		}

		/// <summary>
		/// Requests a backup under a new GUID, then polls GetBackupStatus with that same id every
		/// five seconds until IsPermanent. It returns false only when an exception is thrown.
		/// </summary>
		async Task<bool> DoBackup()
		{
			try
			{
				DateTime start = DateTime.Now;
				Log("sending backup request to server...");
				string id = Guid.NewGuid().ToString();
				UserModel user = eMedContext.GetContext().UserModel;
				Application.DoEvents();
				AuthenticationClient client = ServiceHelper.GetAuthClient();
				client.CreateBackup(user, id);
				Application.DoEvents();
				Log("Backup has been requested. It may take few minutes to finish...please wait");
				Log("Backup file will be saved on the server...");
				while (true)
				{
					client = ServiceHelper.GetAuthClient();
					m_backupStatus = client.GetBackupStatus(user, id);
					Log(m_backupStatus.Message);
					if (m_backupStatus.IsPermanent)
					{
						var ts = DateTime.Now - start;
						string msg = "";
						if (ts.TotalSeconds < 60)
							msg = ts.TotalSeconds.ToString() + " seconds";
						else
						{
							// Whole elapsed seconds are split into minutes and remainder. For
							// example, 135.4 s becomes "2 minutes and 15 seconds". Below 60 s the
							// fractional value is printed as is.
							int m = (int)ts.TotalSeconds / 60;
							int s = (int)ts.TotalSeconds % 60;
							msg = m.ToString() + " minutes and " + s.ToString() + " seconds ";
						}
						Log("Total time taken : " + msg);
						Log("Backup status: " + m_backupStatus.IsSuccess.ToString());
						// A failed or nameless backup still makes DoBackup return true. Callers
						// must check m_backupStatus.IsSuccess as well as the return value.
						if (!m_backupStatus.IsSuccess)
						{
							break;
						}
						string backfilename = System.IO.Path.GetFileName(m_backupStatus.FileName);
						Log("Backup filename: " + backfilename);
						if (string.IsNullOrEmpty(backfilename))
						{
							break;
						}
						Log("loading ftp files: ");
						break;
					}
					Application.DoEvents();
					Thread.Sleep(5000);
				}


			}
			catch (Exception exc)
			{
				Log("Found issues while backup");
				Log(exc.ToString());
				return false;
			}
			finally
			{
				OnUi(() => m_backupBT.Enabled = true);
			}
			return true;
		}

		/// <summary>
		/// Runs the action on the form's thread; the backup, restore and download threads reach
		/// the controls only through it.
		/// </summary>
		void OnUi(Action action)
		{
			if (InvokeRequired) Invoke(action); else action();
		}

		/// <summary>
		/// Adds each entry at the top with a minutes:seconds stamp, so the newest line is shown
		/// first. Calls from other threads are sent to the form's thread.
		/// </summary>
		void Log(string x)
		{
			if (InvokeRequired) { Invoke(new Action<string>(Log), x); return; }
			kryptonTextBox1.Text = DateTime.Now.ToString("mm:ss") + "  " + x + Environment.NewLine + kryptonTextBox1.Text;
		}

		private void HandleRefreshBackupList(object sender, EventArgs e)
		{
			LoadBackup();
		}

		/// <summary>
		/// Index 0 always holds a placeholder whose Id is "0". The restore button is enabled only
		/// when at least one real file follows it.
		/// </summary>
		void LoadBackup()
		{
			try
			{
				AuthenticationClient client = ServiceHelper.GetAuthClient();
				UserModel user = eMedContext.GetContext().UserModel;
				string[] backupfiles = client.GetRestoreFiles(user);
				m_backuplist.Items.Clear();
				Option none = new Option();
				none.Id = "0";
				none.Name = "--select backup file --";
				m_backuplist.Items.Add(none);
				foreach (string fn in backupfiles)
				{
					Option option = new Option();
					// Id keeps the full server path, which DoRestore sends back. Name shows only
					// the file name.
					option.Id = fn;
					option.Name = System.IO.Path.GetFileName(fn);
					m_backuplist.Items.Add(option);
				}

				if (m_backuplist.Items.Count > 0)
				{
					m_backuplist.SelectedIndex = 0;
				}
				m_createrestorebt.Enabled = m_backuplist.Items.Count > 1;

			}
			catch (Exception exc)
			{
				MessageBox.Show("error loading backup files : " + exc.Message);
			}
		}

		/// <summary>
		/// Reads the selection on the form's thread and refuses the placeholder at index 0. It then
		/// starts the restore and polls GetRestoreStatus by file path every five seconds until
		/// IsPermanent.
		/// </summary>
		void DoRestore()
		{
			try
			{
				int index = 0;
				Option option = null;
				OnUi(() => { index = m_backuplist.SelectedIndex; option = (Option)m_backuplist.SelectedItem; });
				if (index == 0)
				{
					MessageBox.Show("Please select a correct backup file");
					// The finally block below also enables the button again on this early return.
					OnUi(() => m_createrestorebt.Enabled = true);
					return;
				}
				UserModel user = eMedContext.GetContext().UserModel;
				Application.DoEvents();
				AuthenticationClient client = ServiceHelper.GetAuthClient();
				Log("sending restore request for : " + option.Id);
				client.DoRestore(user, option.Id);
				Application.DoEvents();
				Log("Restore process has been initiated. It may take few minutes to finish...please wait.");
				Log("");
				Log("");
				DateTime start = DateTime.Now;

				while (true)
				{
					client = ServiceHelper.GetAuthClient();
					BackupStatus status = client.GetRestoreStatus(user, option.Id);
					Log(status.Message);
					if (status.IsPermanent)
					{
						var ts = DateTime.Now - start;
						string msg = "";
						if (ts.TotalSeconds < 60)
						{
							msg = ts.TotalSeconds.ToString() + " seconds";
						}
						else
						{
							int m = (int)ts.TotalSeconds / 60;
							int s = (int)ts.TotalSeconds % 60;
							msg = m.ToString() + " minutes and " + s.ToString() + " seconds ";
						}
						Log("Total time taken : " + msg);
						MessageBox.Show("restore process completed");
						break;
					}
					Application.DoEvents();
					Thread.Sleep(5000);
				}

			}
			catch (Exception exc)
			{
				MessageBox.Show("restore error .. " + exc.Message);
			}
			finally
			{
				OnUi(() => m_createrestorebt.Enabled = true);
			}
		}

		/// <summary>
		/// Checks that something is selected, disables the button, and starts DoRestore on a new
		/// thread. The button stays disabled until DoRestore's finally runs.
		/// </summary>
		private void HandleDoRestoreClick(object sender, EventArgs e)
		{
			try
			{
				this.kryptonTextBox1.Text = "";
				if (m_backuplist.SelectedIndex < 0)
				{
					Log("please select a backup");
					return;
				}

				Option option = (Option)m_backuplist.SelectedItem;
				if (option == null)
				{
					Log("No backups selected");
					return;
				}

				m_createrestorebt.Enabled = false;
				Thread restoreThread = new Thread(DoRestore);
				restoreThread.Start();
			}
			catch (Exception exc)
			{
				MessageBox.Show("restored failed -- " + exc.Message);
			}
		}

		private void HandleOnFormLoad(object sender, EventArgs e)
		{
			// Only restore mode loads here. Backup mode already started LoadServers from the
			// constructor.
			if (!isbakcup)
			{
				LoadBackup();
			}
		}

		/// <summary>
		/// Throws with a message for the user. The callers catch it and show it. The checks run in
		/// this order: servers exist, ftpInfo is loaded, then a server is selected.
		/// </summary>
		void ValidateDownloadSettings()
		{
			if (m_serversDD.Items.Count == 0)
			{
				throw new Exception("There is no server to download the backup to");
			}
			if (string.IsNullOrEmpty(ftpInfo))
			{
				throw new Exception("ftp info not found");
			}

			if (string.IsNullOrEmpty((string)m_serversDD.SelectedItem))
			{
				throw new Exception("No server is selected");
			}
		}

		/// <summary>
		/// Switches every backup-mode control together, so a second backup or download cannot start
		/// while one is running.
		/// </summary>
		void UpdateDownloadBt(bool enabled)
		{
			if (InvokeRequired) { Invoke(new Action<bool>(UpdateDownloadBt), enabled); return; }
			m_downloadBT.Enabled = enabled;
			m_backdownloadBT.Enabled = enabled;
			m_downloadBT.Enabled = enabled;
			m_refreshBT.Enabled = enabled;
			m_serversDD.Enabled = enabled;
			m_filesDD.Enabled = enabled;
			m_refreshFileBT.Enabled = enabled;
			m_backupBT.Enabled = enabled;
		}

		/// <summary>
		/// The thread parameter is the address of the selected local server. The API starts the
		/// download there and returns an id, and then GetDownloadMessage is polled every second
		/// until it returns an empty message.
		/// </summary>
		async void DownloadBackup(object server)
		{
			UpdateDownloadBt(false);
			try
			{
				MaintenanceApi api = new MaintenanceApi();
				api.SERVER = (string)server;
				string file = null;
				OnUi(() => file = (string)m_filesDD.SelectedItem);
				file = file.Trim();
				Log("I will download this file: " + file);
				MaintenanceApi.ResModel model = await api.DownloadBackup(ftpInfo, file);
				// An empty id means the local server did not accept the download, so the controls
				// are enabled again and the method stops.
				if (string.IsNullOrEmpty(model.id))
				{
					Log("Could not download the file. Settings on local server  " + api.SERVER + " are not correct. " + model.message);
					UpdateDownloadBt(true);
					return;
				}
				Log("Starting download...");
				Application.DoEvents();
				System.Threading.Thread.Sleep(1000);
				while (true)
				{
					string msg = await api.GetDownloadMessage(model.id);
					if (string.IsNullOrEmpty(msg))
					{
						Log("Process finished");
						break;
					}
					Log(msg);
					Application.DoEvents();
					System.Threading.Thread.Sleep(1000);
				}
			}
			catch (Exception exc)
			{
				Log(exc.Message);
			}
			// Reached after the polling loop ends or after a logged exception, so the controls are
			// enabled again in both cases.
			UpdateDownloadBt(true);
		}

		private void HandleDownloadBackup(object sender, EventArgs e)
		{
			try
			{
				if (m_filesDD.Items.Count == 0)
				{
					throw new Exception("There is no backup to download");
				}
				if (string.IsNullOrEmpty((String)m_filesDD.SelectedItem))
				{
					throw new Exception("Please select the backup file to download.");
				}


				ValidateDownloadSettings();

				Thread downloadThread = new Thread(DownloadBackup);
				// The selected server is read here on the form's thread and handed to the worker
				// thread as its start parameter.
				downloadThread.Start(m_serversDD.SelectedItem);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				UpdateDownloadBt(true);
			}
		}

		/// <summary>
		/// Makes a backup, reloads the file list, selects the file matching the new backup, and
		/// downloads it. Any failure is logged and the controls are enabled again.
		/// </summary>
		async void DoBackupAndDownload(object server)
		{
			try
			{
				m_downloadReady = false;
				if (!await DoBackup() || !m_backupStatus.IsSuccess)
				{
					throw new Exception("can't download -- last backup did not succeed");
				}
				// Invoke runs LoadFiles on the form's thread and returns its Task, which is
				// awaited here so the list is filled before the search.
				await (Task<bool>)Invoke(new Func<Task<bool>>(() => LoadFiles(ftpInfo)));
				Log("loading ftp finished: ");
				// Matches case-insensitively on the name without extension, either as-is or with
				// the "doc_" prefix. For example, "D:\bk\syreto_01.bak" selects "syreto_01.zip" or
				// "doc_syreto_01.zip".
				string backfilename = System.IO.Path.GetFileNameWithoutExtension(m_backupStatus.FileName);
				Thread.Sleep(2000);
				Application.DoEvents();
				Log("No of backup files -- " + m_filesDD.Items.Count.ToString());
				string docFile = "doc_" + backfilename;
				// Stops at the first match, so only one file is selected.
				for (int i = 0; i < m_filesDD.Items.Count; i++)
				{
					var item = (string)m_filesDD.Items[i];
					string itemName = System.IO.Path.GetFileNameWithoutExtension(item);
					if (item != null && (backfilename.ToLower() == itemName.ToLower() || docFile.ToLower() == itemName.ToLower()))
					{
						OnUi(() => m_filesDD.SelectedIndex = i);
						Log("selecting this file for download: " + item);
						m_downloadReady = true;
						break;
					}
				}

				if (!m_downloadReady)
				{
					throw new Exception("Backup did not succeed");
				}
				// Called directly on this worker thread. DownloadBackup disables and enables the
				// controls again on its own.
				DownloadBackup(server);
			}
			catch (Exception exc)
			{
				Log(exc.Message);
				UpdateDownloadBt(true);
			}
		}


		private void HandleBackupAndDownload(object sender, EventArgs e)
		{
			try
			{
				// Controls are disabled before validation, and the catch enables them again if
				// validation throws.
				UpdateDownloadBt(false);
				ValidateDownloadSettings();
				Thread downloadThread = new Thread(DoBackupAndDownload);
				downloadThread.Start(m_serversDD.SelectedItem);
			}
			catch (Exception exc)
			{
				UpdateDownloadBt(true);
				MessageBox.Show("Error -- " + exc.Message);
			}
		}


		private void HandleReloadClick(object sender, EventArgs e)
		{
			try
			{
				// The returned Task is not awaited, so the list fills in whenever the API answers.
				LoadFiles(ftpInfo);
			}
			catch (Exception)
			{

			}
		}

	}
}
