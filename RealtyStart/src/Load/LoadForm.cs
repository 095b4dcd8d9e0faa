/*
 * Shows a borderless splash window while a background worker runs the startup sequence: local and
 * connection settings, a program version check with an optional download, computer registration,
 * the database connection and structure update, computer and user settings, user authorization and
 * exchange rates. The worker and the UI thread take turns. Before each step the worker sets
 * StopWorking, reports through the shared support object and spins in Wait. It resumes once
 * _bgWorker_ProgressChanged has updated the labels, shown any dialog LoadState asks for and
 * cleared the flag. Answers such as NeedUpdate come back through the same object, and
 * LoadApplicationData can only return after RunWorkerCompleted lets the modal form close.
 */
#region Using directives

using RealtyCommon;
using RealtyCommon.Forms;
using RealtyManagers;
using RealtyStart.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using velvoVik;

#endregion

namespace RealtyStart.Load
	{
	/// <summary>
	/// Форма загрузки приложения
	/// </summary>
	public class LoadForm : RealtyBaseForm
		{
		#region Поля

		/// <summary>
		/// Runs _bgWorker_DoWork; both support objects are constructed with it, and it is disposed
		/// in Dispose.
		/// </summary>
		private System.ComponentModel.BackgroundWorker	_bgWorker;
		private Image									_image;
		/// <summary>
		/// Shared between the worker and UI threads: step text and percent, the handshake flags
		/// StopWorking and NeedStop, the dialog requested in LoadState and the user's answers.
		/// </summary>
		private RealtySupportSecondThreadClass			_supportClass;
		/// <summary>
		/// Passed to the program and database update downloads; its text and percent fill the
		/// second progress row while NeedShowDopProcess is set.
		/// </summary>
		private DorlarenProcessDataSupportClass				_supportSecondClass;
		/// <summary>
		/// Result of the modal run: true only when DoWork finished a program update download with
		/// e.Result true.
		/// </summary>
		private bool									_returnValue;
		/// <summary>
		/// Set from an exception caught in _bgWorker_ProgressChanged or from the worker's error;
		/// LoadApplicationData rethrows it after the dialog closes.
		/// </summary>
		private Exception								_returnException;
		/// <summary>
		/// Gate for LoadForm_FormClosing; only RunWorkerCompleted sets it, so the splash cannot be
		/// closed while loading runs.
		/// </summary>
		private bool									_needClose;

		#endregion

		/// <summary>
		/// Очистка ресурсов
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			// Очищаем изображение
			DorlarenCommonFunction.DisposeObject( _image );

			// Очищаем поток
			DorlarenCommonFunction.DisposeObject( _bgWorker );

			DorlarenCommonFunction.DisposeObject( _timer );

			// Если надо - очищаем компоненты
			if( disposing && ( components != null ) )
				{
				components.Dispose();
				}

			// Очищаем по-умолчанию
			base.Dispose( disposing );
			}

		#region Windows Form Designer generated code

		#region Компоненты

		private System.ComponentModel.IContainer	components;
		private DorlarenProcessPanelBase	_processPanel;
		private Panel					_imagePanel;
		private Label					_programVersionLabel;
		private DorlarenProgressBar			_progressBar1;
		private Label					label1;
		private Label					_processTextLabel1;
		private Label					_processTextLabel2;
		private DorlarenProgressBar			_progressBar2;
		private Label					label3;
		private System.Windows.Forms.Timer	_timer;

		#endregion Компоненты

		/// <summary>
		/// Инициализация компонентов
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			this._processPanel = new DorlarenProcessPanelBase();
			this._processTextLabel2 = new System.Windows.Forms.Label();
			this._progressBar2 = new velvoVik.DorlarenProgressBar();
			this.label3 = new System.Windows.Forms.Label();
			this._processTextLabel1 = new System.Windows.Forms.Label();
			this._progressBar1 = new velvoVik.DorlarenProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this._imagePanel = new System.Windows.Forms.Panel();
			this._programVersionLabel = new System.Windows.Forms.Label();
			this._bgWorker = new System.ComponentModel.BackgroundWorker();
			this._timer = new System.Windows.Forms.Timer( this.components );
			this._processPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _processPanel
			// 
			this._processPanel.Color1 = System.Drawing.Color.White;
			this._processPanel.Color2 = System.Drawing.Color.LightGray;
			this._processPanel.Controls.Add( this._processTextLabel2 );
			this._processPanel.Controls.Add( this._progressBar2 );
			this._processPanel.Controls.Add( this.label3 );
			this._processPanel.Controls.Add( this._processTextLabel1 );
			this._processPanel.Controls.Add( this._progressBar1 );
			this._processPanel.Controls.Add( this.label1 );
			this._processPanel.Controls.Add( this._imagePanel );
			this._processPanel.Controls.Add( this._programVersionLabel );
			this._processPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._processPanel.Location = new System.Drawing.Point( 0, 0 );
			this._processPanel.Name = "_processPanel";
			this._processPanel.Padding = new System.Windows.Forms.Padding( 10, 0, 10, 10 );
			this._processPanel.PenColor = System.Drawing.Color.DimGray;
			this._processPanel.Size = new System.Drawing.Size( 352, 228 );
			this._processPanel.TabIndex = 0;
			// 
			// _processTextLabel2
			// 
			this._processTextLabel2.BackColor = System.Drawing.Color.Transparent;
			this._processTextLabel2.Location = new System.Drawing.Point( 7, 239 );
			this._processTextLabel2.Name = "_processTextLabel2";
			this._processTextLabel2.Size = new System.Drawing.Size( 335, 13 );
			this._processTextLabel2.TabIndex = 11;
			this._processTextLabel2.Text = "Обработка данных";
			// 
			// _progressBar2
			// 
			this._progressBar2.Location = new System.Drawing.Point( 10, 254 );
			this._progressBar2.Maximum = 100;
			this._progressBar2.Minimum = 0;
			this._progressBar2.Name = "_progressBar2";
			this._progressBar2.NeedShowPercent = true;
			this._progressBar2.ProgressType = DormevanProgressType.Moving;
			this._progressBar2.Size = new System.Drawing.Size( 332, 12 );
			this._progressBar2.TabIndex = 10;
			this._progressBar2.Value = 0;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point( 7, 226 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 105, 13 );
			this.label3.TabIndex = 9;
			this.label3.Text = "Текущее действие:";
			// 
			// _processTextLabel1
			// 
			this._processTextLabel1.BackColor = System.Drawing.Color.Transparent;
			this._processTextLabel1.Location = new System.Drawing.Point( 7, 192 );
			this._processTextLabel1.Name = "_processTextLabel1";
			this._processTextLabel1.Size = new System.Drawing.Size( 335, 13 );
			this._processTextLabel1.TabIndex = 8;
			this._processTextLabel1.Text = "Обработка данных";
			// 
			// _progressBar1
			// 
			this._progressBar1.Location = new System.Drawing.Point( 10, 207 );
			this._progressBar1.Maximum = 100;
			this._progressBar1.Minimum = 0;
			this._progressBar1.Name = "_progressBar1";
			this._progressBar1.NeedShowPercent = false;
			this._progressBar1.ProgressType = DormevanProgressType.Moving;
			this._progressBar1.Size = new System.Drawing.Size( 332, 12 );
			this._progressBar1.TabIndex = 7;
			this._progressBar1.Value = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point( 7, 179 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 105, 13 );
			this.label1.TabIndex = 6;
			this.label1.Text = "Текущее действие:";
			// 
			// _imagePanel
			// 
			this._imagePanel.BackColor = System.Drawing.Color.Transparent;
			this._imagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this._imagePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this._imagePanel.Location = new System.Drawing.Point( 10, 13 );
			this._imagePanel.Name = "_imagePanel";
			this._imagePanel.Size = new System.Drawing.Size( 332, 163 );
			this._imagePanel.TabIndex = 0;
			// 
			// _programVersionLabel
			// 
			this._programVersionLabel.BackColor = System.Drawing.Color.Transparent;
			this._programVersionLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this._programVersionLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 204 ) ) );
			this._programVersionLabel.ForeColor = System.Drawing.Color.Red;
			this._programVersionLabel.Location = new System.Drawing.Point( 10, 0 );
			this._programVersionLabel.Name = "_programVersionLabel";
			this._programVersionLabel.Size = new System.Drawing.Size( 332, 13 );
			this._programVersionLabel.TabIndex = 5;
			this._programVersionLabel.Text = "label1";
			this._programVersionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// _bgWorker
			// 
			this._bgWorker.WorkerReportsProgress = true;
			this._bgWorker.WorkerSupportsCancellation = true;
			this._bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler( this._bgWorker_DoWork );
			this._bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this._bgWorker_RunWorkerCompleted );
			this._bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler( this._bgWorker_ProgressChanged );
			// 
			// _timer
			// 
			this._timer.Tick += new System.EventHandler( this._timer_Tick );
			// 
			// LoadForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size( 352, 228 );
			this.Controls.Add( this._processPanel );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "LoadForm";
			this.Padding = new System.Windows.Forms.Padding( 0 );
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Недвижимость & Цены";
			this.TransparencyKey = System.Drawing.Color.Silver;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.LoadForm_FormClosing );
			this._processPanel.ResumeLayout( false );
			this._processPanel.PerformLayout();
			this.ResumeLayout( false );
			}

		#endregion

		/// <summary>
		/// Конструктор
		/// </summary>
		public LoadForm()
			{
			this.InitializeComponent();

			// Берем изображение
			this._image = Resources.newlogo2;
			( this._image as Bitmap ).MakeTransparent( ( this._image as Bitmap ).GetPixel( 0, 0 ) );
			// With the logo's top-left pixel colour made transparent just above, the panel behind
			// shows through the logo's background.
			this._imagePanel.BackgroundImage = this._image;

			// Делаем класс поддержки
			this._supportClass = new RealtySupportSecondThreadClass( this._bgWorker, "Обработка данных", 0, DormevanProgressType.Moving );
			// Starts with empty text; the second row shows whatever the update downloads record in
			// this object.
			this._supportSecondClass = new DorlarenProcessDataSupportClass( this._bgWorker, String.Empty, 0, DormevanProgressType.Moving );

			// Версия
			this._programVersionLabel.Text = "Версия: " + RealtyCommonFunction.GetProgramVersion();

			// Repaint on resize, because the form height changes each time the second progress row
			// is shown or hidden.
			this.ResizeRedraw = true;
			this.ShowInTaskbar = true;
			}

		/// <summary>
		/// Загрузка справочников
		/// </summary>
		/// <returns>Возвращает признак того, что было загружено обновление программы и её надо перезапустить</returns>
		public bool LoadApplicationData( IWin32Window owner )
			{
			// Start invisible; each timer tick adds 0.1, so the form fades in over about ten ticks
			// and the timer stops once opacity reaches 1.
			this.Opacity = 0;
			this._timer.Start();
			// Запускаем процесс в фоне
			this._bgWorker.RunWorkerAsync();

			// Запускаем диалог
			this.ShowDialog( owner );
			// ShowDialog returns only after RunWorkerCompleted sets _needClose and closes the
			// form, so both result fields are final here.
			if( this._returnException != null )
				{
				throw this._returnException;
				}

			return this._returnValue;
			}

		/// <summary>
		/// Ожидане отработки потока
		/// </summary>
		/// <returns></returns>
		private bool Wait()
			{
			// Busy-waits, with Sleep(0) giving up only the rest of the time slice, until the UI
			// thread clears StopWorking in the finally block of _bgWorker_ProgressChanged.
			while( this._supportClass.StopWorking )
				{
				// Ждем, пока основной поток обработает данные
				System.Threading.Thread.Sleep( 0 );
				}

			// NeedStop becomes true only when the UI handler catches an exception; each caller
			// then returns at once, leaving e.Result false.
			return this._supportClass.NeedStop;
			}

		private void _bgWorker_DoWork( object sender, System.ComponentModel.DoWorkEventArgs e )
			{
			// True from the moment local computer parameters are loaded until the connection step;
			// if the sequence leaves in between, the finally block still opens a database
			// connection.
			bool dbLogged = false;
			// Default result; only a finished program update download sets true, which tells the
			// caller of LoadApplicationData to restart.
			e.Result = false;

			try
				{
				// Every step follows this order: raise StopWorking before Report. If it were
				// raised after, the UI could clear it first and Wait would then spin with nobody
				// left to release it.
				this._supportClass.StopWorking = true;
				// The last argument is the first bar's percent; the steps walk through 0, 2, 4, 8,
				// 12, 18 or 20, 74, 80, 87, 89, 91, 95 and finally 100.
				this._supportClass.Report( "Загрузка параметров компьютера", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 0 );
				if( Wait() ) return;

				// Берем параметры локального компьютера
				RealtyManager.Instance.ComputerSetLocalParameter();
				dbLogged = true;

				this._supportClass.StopWorking = true;
				this._supportClass.Report( "Загрузка настроек соединения", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 2 );
				if( Wait() ) return;

				// Берем параметры соединения
				RealtyManager.Instance.ApplicationSetConfig();

				this._supportClass.StopWorking = true;
				this._supportClass.Report( "Проверка обновления программы", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 4 );
				if( Wait() ) return;

				// Проверяем обновление программы
				this._supportClass.ProgramVersionInfo = RealtyManager.Instance.ApplicationGetVersionInfo();
				if( this._supportClass.ProgramVersionInfo.IsNewVersion )
					{
					this._supportClass.StopWorking = true;
					// Cleared before asking, so only a Yes in RealtyUpdateForm on the UI thread
					// turns it on.
					this._supportClass.NeedUpdate = false;
					this._supportClass.LoadState = LoadState.ProgramUpdate;
					this._supportClass.Report( this._supportClass.ProcessText, this._supportClass.ProcessImageType, this._supportClass.ProgressType, 8 );
					if( Wait() ) return;
					// Reset to None before the next report, otherwise the next ProgressChanged
					// call would show the same dialog again.
					this._supportClass.LoadState = LoadState.None;

					if( this._supportClass.NeedUpdate )
						{
						// Shows the second row, fed by _supportSecondClass, for the duration of
						// the download.
						this._supportClass.NeedShowDopProcess = true;

						this._supportClass.StopWorking = true;
						this._supportClass.Report( "Загрузка обновления программы", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 8 );
						if( Wait() ) return;

						// Берем обновление
						RealtyManager.Instance.ApplicationGetData( this._supportSecondClass );

						this._supportClass.NeedShowDopProcess = false;

						this._supportClass.StopWorking = true;
						this._supportClass.Report( this._supportClass.ProcessText, this._supportClass.ProcessImageType, this._supportClass.ProgressType, 8 );
						if( Wait() ) return;

						// Укзаываем на необходимость перезагрузки программы
						e.Result = true;
						dbLogged = false;
						return;
						}
					}

				this._supportClass.StopWorking = true;
				this._supportClass.Report( "Авторизация компьютера", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 8 );
				if( Wait() ) return;

				// Авторизуем компьютер
				this._supportClass.ComputerMessage = RealtyManager.Instance.ComputerCheckRegistration();
				// A non-empty registration message is shown as a warning on the UI thread and then
				// cleared.
				if( this._supportClass.ComputerMessage != String.Empty )
					{
					this._supportClass.StopWorking = true;
					this._supportClass.LoadState = LoadState.ComputerMessage;
					this._supportClass.Report( this._supportClass.ProcessText, this._supportClass.ProcessImageType, this._supportClass.ProgressType, 8 );
					if( Wait() ) return;
					this._supportClass.LoadState = LoadState.None;

					this._supportClass.ComputerMessage = String.Empty;
					}

				this._supportClass.StopWorking = true;
				this._supportClass.Report( "Подключение к данным", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 12 );
				if( Wait() ) return;

				// Создаем соединение с базой данных
				dbLogged = false;

				// dbLogged was cleared just before because this step makes the connection itself.
				// A failed check leads to the same update question as an outdated structure, but
				// DBGetUpdate then gets true instead of false.
				if( !RealtyManager.Instance.DBCreateConnectionAndCheck() )
					{
					this._supportClass.StopWorking = true;
					this._supportClass.NeedUpdate = false;
					this._supportClass.LoadState = LoadState.BaseUpdate;
					this._supportClass.Report( this._supportClass.ProcessText, this._supportClass.ProcessImageType, this._supportClass.ProgressType, 18 );
					if( Wait() ) return;
					this._supportClass.LoadState = LoadState.None;

					if( this._supportClass.NeedUpdate )
						{
						this._supportClass.NeedShowDopProcess = true;

						this._supportClass.StopWorking = true;
						// Passes the current ProgressPercent, so the first bar keeps its 18 or 20
						// while the download runs and jumps to 74 afterwards.
						this._supportClass.Report( "Загрузка структуры базы данных", this._supportClass.ProcessImageType, this._supportClass.ProgressType, this._supportClass.ProgressPercent );
						if( Wait() ) return;

						// Берем обновление структуры базы данных
						RealtyManager.Instance.DBGetUpdate( this._supportSecondClass, true );

						this._supportClass.NeedShowDopProcess = false;

						this._supportClass.StopWorking = true;
						this._supportClass.Report( this._supportClass.ProcessText, this._supportClass.ProcessImageType, this._supportClass.ProgressType, 74 );
						if( Wait() ) return;
						}
					}
				else
					{
					// Проверяем необходимость обновления
					this._supportClass.StopWorking = true;
					this._supportClass.Report( "Получение версии структуры данных", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 18 );
					if( Wait() ) return;

					if( RealtyManager.Instance.DBGetNeedUpdateInfo() )
						{
						this._supportClass.StopWorking = true;
						this._supportClass.NeedUpdate = false;
						this._supportClass.LoadState = LoadState.BaseUpdate;
						this._supportClass.Report( this._supportClass.ProcessText, this._supportClass.ProcessImageType, this._supportClass.ProgressType, 20 );
						if( Wait() ) return;
						this._supportClass.LoadState = LoadState.None;

						if( this._supportClass.NeedUpdate )
							{
							this._supportClass.NeedShowDopProcess = true;

							this._supportClass.StopWorking = true;
							this._supportClass.Report( "Загрузка структуры данных", this._supportClass.ProcessImageType, this._supportClass.ProgressType, this._supportClass.ProgressPercent );
							if( Wait() ) return;

							// Берем обновление структуры базы данных
							RealtyManager.Instance.DBGetUpdate( this._supportSecondClass, false );

							this._supportClass.NeedShowDopProcess = false;

							this._supportClass.StopWorking = true;
							this._supportClass.Report( this._supportClass.ProcessText, this._supportClass.ProcessImageType, this._supportClass.ProgressType, 74 );
							if( Wait() ) return;
							}
						}
					}

				// Берем параметры компьютера
				this._supportClass.StopWorking = true;
				this._supportClass.Report( "Получение данных компьютера", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 80 );
				if( Wait() ) return;
				// Gets a fresh support object rather than _supportSecondClass, so nothing it
				// records appears in the second row.
				RealtyManager.Instance.ComputerGetInfo( new DorlarenProcessDataSupportClass() );

				this._supportClass.StopWorking = true;
				this._supportClass.Report( "Загрузка настроек компьютера", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 87 );
				if( Wait() ) return;
				RealtyManager.Instance.ComputerSetLocalPropertiesAndCurs();

				this._supportClass.StopWorking = true;
				this._supportClass.Report( "Загрузка настроек пользователя", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 89 );
				if( Wait() ) return;
				RealtyManager.Instance.UserSetLocalProperties();

				this._supportClass.StopWorking = true;
				// No worker call follows this step: the UI thread shows the authentication dialog
				// and the worker just waits until it closes.
				this._supportClass.LoadState = LoadState.UserRegistration;
				this._supportClass.Report( "Авторизация пользователя", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 91 );
				if( Wait() ) return;
				this._supportClass.LoadState = LoadState.None;

				this._supportClass.StopWorking = true;
				this._supportClass.Report( "Загрузка курса валют", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 95 );
				if( Wait() ) return;
				RealtyManager.Instance.ComputerGetCursOnLine();
				}
			finally
				{
				// Runs on normal completion, early return and exceptions alike. Any exception here
				// is swallowed, so an error from the try body still reaches RunWorkerCompleted.
				try
					{
					if( dbLogged )
						{
						// Создаем соединение с базой данных
						RealtyManager.Instance.DBCreateConnectionAndCheck();
						}

					this._supportClass.StopWorking = true;
					this._supportClass.Report( "Загрузка окончена", this._supportClass.ProcessImageType, this._supportClass.ProgressType, 100 );
					this.Wait();
					}
				catch
					{
					}
				}
			}

		/// <summary>
		/// Raised on the UI thread; it reads all state from the support objects rather than from e,
		/// then shows the dialog LoadState asks for while the worker stays in Wait.
		/// </summary>
		private void _bgWorker_ProgressChanged( object sender, System.ComponentModel.ProgressChangedEventArgs e )
			{
			try
				{
				this._processTextLabel1.Text = this._supportClass.ProcessText;
				this._progressBar1.ProgressType = this._supportClass.ProgressType;
				this._progressBar1.Value = this._supportClass.ProgressPercent;
				// The second process row sits below the first. The form grows to show it and
				// shrinks back when it is hidden (228/276 at design scale; measured from the bars,
				// because Mono scales the layout to its substitute font).
				if( this._supportClass.NeedShowDopProcess )
					{
					// _processPanel docks Fill, so it grows with the form and uncovers the second
					// label and bar placed below the design height.
					this.Height = this._progressBar2.Bottom + 10;
					this._processTextLabel2.Text = this._supportSecondClass.ProcessText;
					this._progressBar2.ProgressType = this._supportSecondClass.ProgressType;
					this._progressBar2.Value = this._supportSecondClass.ProgressPercent;
					}
				else
					{
					this.Height = this._progressBar1.Bottom + 9;

					// The hidden row is reset so that text and value from an earlier download do
					// not show when the row appears again.
					this._processTextLabel2.Text = String.Empty;
					this._progressBar2.ProgressType = DormevanProgressType.Moving;
					this._progressBar2.Value = 0;
					}

				switch( this._supportClass.LoadState )
					{
					case LoadState.ProgramUpdate:
						{
						using( RealtyUpdateForm newForm = new RealtyUpdateForm( this._supportClass.ProgramVersionInfo.Description ) )
							{
							if( newForm.ShowDialog( this ) == DialogResult.Yes )
								{
								this._supportClass.NeedUpdate = true;
								}
							}
						break;
						}
					case LoadState.ComputerMessage:
						{
						DorlarenMessageBox.ShowWarning( this, this._supportClass.ComputerMessage );
						break;
						}
					case LoadState.BaseUpdate:
						{
						if( DorlarenMessageBox.ShowQuestion( this, "Для корректной работы приложения необходимо обновление структуры базы данных!\r\n Обновить?" ) == DialogResult.Yes )
							{
							this._supportClass.NeedUpdate = true;
							}
						break;
						}
					case LoadState.UserRegistration:
						{
						using( UserForm.UserAuthenticationForm newForm = new UserForm.UserAuthenticationForm(
							RealtyManager.Instance.User.Login
							, RealtyManager.Instance.User.PasswordString
							, RealtyManager.Instance.User.NeedSaveUser ) )
							{
							// The dialog result is not read; the worker continues after the dialog
							// closes either way.
							newForm.ShowDialog( this );
							}
						break;
						}
					}
				}
			catch( Exception ex )
				{
				// Any failure, including one from a dialog, is kept for LoadApplicationData, and
				// NeedStop makes the worker's Wait return true so it abandons the sequence.
				this._returnException = ex;

				this._supportClass.NeedStop = true;
				}
			finally
				{
				// Released on success and failure alike, so the worker never stays in Wait after a
				// report has been handled.
				this._supportClass.StopWorking = false;
				}
			}

		private void _bgWorker_RunWorkerCompleted( object sender, System.ComponentModel.RunWorkerCompletedEventArgs e )
			{
			// Result must not be read when Error is set, because the event args would throw on
			// access; hence the early return.
			if( e.Error != null )
				{
				this._returnException = e.Error;
				// Peels off nested TargetInvocationException layers, for example
				// TargetInvocationException(TargetInvocationException(IOException)) becomes the
				// IOException.
				while( ( this._returnException is TargetInvocationException ) && ( this._returnException.InnerException != null ) )
					{
					this._returnException = this._returnException.InnerException;
					}

				this._needClose = true;
				this.Close();
				return;
				}

			// A cancelled run leaves _returnValue false and no exception.
			if( e.Cancelled )
				{
				this._needClose = true;
				this.Close();
				return;
				}

			// DoWork sets e.Result to false before anything else, so a run that reaches here
			// always yields a bool.
			this._returnValue = ( bool ) e.Result;
			this._needClose = true;
			this.Close();
			}

		/// <summary>
		/// Класс поддержки фонового потока загрузки
		/// </summary>
		private class RealtySupportSecondThreadClass : DorlarenProcessDataSupportClass
			{
			/// <summary>
			/// Состояние загрузки справочника
			/// </summary>
			public LoadState						LoadState;
			/// <summary>
			/// Информация о версии программы
			/// </summary>
			public RealtyReturnProgramUpdateInfoValue	ProgramVersionInfo;
			/// <summary>
			/// Признак остановки процесса работы из-за необходимости обработки данных в основном потоке
			/// </summary>
			public bool								StopWorking;
			/// <summary>
			/// Признак необходимости обновить
			/// </summary>
			public bool								NeedUpdate;
			/// <summary>
			/// Признак необходимости отображения второй обработки
			/// </summary>
			public bool								NeedShowDopProcess;
			/// <summary>
			/// Сообщение о компьютере
			/// </summary>
			public string							ComputerMessage = String.Empty;
			/// <summary>
			/// Признак остановки полностью
			/// </summary>
			public bool								NeedStop;

			public RealtySupportSecondThreadClass( BackgroundWorker bgWorker, string processText, int processPercent, DormevanProgressType progressType )
				: base( bgWorker, processText, processPercent, progressType )
				{
				}
			}

		/// <summary>
		/// Состояния загрузки
		/// </summary>
		private enum LoadState
			{
			/// <summary>
			/// None means no dialog; each other value names the dialog _bgWorker_ProgressChanged
			/// shows for one report.
			/// </summary>
			None,
			ProgramUpdate,
			BaseUpdate,
			ComputerMessage,
			UserRegistration
			}

		private void _timer_Tick( object sender, EventArgs e )
			{
			this.Opacity += 0.1;
			if( this.Opacity >= 1 )
				{
				this._timer.Stop();
				}
			}

		private void LoadForm_FormClosing( object sender, FormClosingEventArgs e )
			{
			// Cancels every close request until _needClose is set, and stops the fade timer once
			// closing is allowed.
			e.Cancel = !this._needClose;
			if( this._needClose )
				{
				this._timer.Stop();
				}
			}
		}
	}
