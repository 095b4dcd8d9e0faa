/*
 * Runs a sequence of work methods on a BackgroundWorker while a small borderless window shows
 * their progress text, percent and image. The base form owns the worker, a fade-in timer and a
 * support object shared with the work methods. The methods write progress into that object on the
 * worker thread, and the ProgressChanged handler copies it into the label, bar and panel. On
 * completion the handler stores the result or the unwrapped error, sets _needClose and calls
 * Close; any close is refused until then. The non-modal subclass starts a run with DoWorkAsync and
 * hides instead of closing, so the instance can be reused; it then either rethrows the error or
 * calls the end callback with the result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace velvoVik.ProcessData
{
	#region BaseClass

	internal class DorlarenProcessDataFormBase : Form
	{

		#region Constructor

		internal DorlarenProcessDataFormBase()
		{
			InitializeComponent();

			// The same support object is handed to every work method, so progress reported by any
			// of them reaches this form's controls.
			this._supportClass = new DorlarenProcessDataSupportClass(this._bgWorker, "Обработка данных", 100, DormevanProgressType.Progress);
		}

		#endregion // Constructor


		#region Initialize Class

		protected override void Dispose(bool disposing)
		{
			DorlarenCommonFunction.DisposeObject(this._bgWorker);
			DorlarenCommonFunction.DisposeObject(this._timer);

			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DorlarenProcessDataFormBase));
			this._timer = new System.Windows.Forms.Timer(this.components);
			this._bgWorker = new System.ComponentModel.BackgroundWorker();
			this._processPanel = new velvoVik.DorlarenProcessPanel();
			this._processTextLabel = new System.Windows.Forms.Label();
			this._progressBar = new velvoVik.DorlarenProgressBar();
			this._processPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _timer
			// 
			this._timer.Tick += new System.EventHandler(this.DorlarenProcessDataFormBase_TimerTick);
			// 
			// _bgWorker
			// 
			this._bgWorker.WorkerReportsProgress = true;
			this._bgWorker.WorkerSupportsCancellation = true;
			this._bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(_bgWorkerDoWork);
			this._bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(_bgWorkerRunWorkerCompleted);
			this._bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(_bgWorkerProgressChanged);
			// 
			// _processPanel
			// 
			this._processPanel.Color1 = System.Drawing.Color.Gainsboro;
			this._processPanel.Color2 = System.Drawing.Color.White;
			this._processPanel.Controls.Add(this._processTextLabel);
			this._processPanel.Controls.Add(this._progressBar);
			this._processPanel.CurrentWorkText = "Текущее действие:";
			this._processPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._processPanel.Location = new System.Drawing.Point(0, 0);
			this._processPanel.Name = "_processPanel";
			this._processPanel.PenColor = System.Drawing.Color.DimGray;
			this._processPanel.ProcessImageType = velvoVik.DorlarenProcessImageType.None;
			this._processPanel.Size = new System.Drawing.Size(292, 55);
			this._processPanel.TabIndex = 0;
			// 
			// _processTextLabel
			// 
			this._processTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._processTextLabel.AutoEllipsis = true;
			this._processTextLabel.BackColor = System.Drawing.Color.Transparent;
			this._processTextLabel.ForeColor = System.Drawing.Color.Black;
			this._processTextLabel.Location = new System.Drawing.Point(44, 20);
			this._processTextLabel.Name = "_processTextLabel";
			this._processTextLabel.Size = new System.Drawing.Size(240, 13);
			this._processTextLabel.TabIndex = 4;
			this._processTextLabel.Text = "Текст действия";
			// 
			// _progressBar
			// 
			this._progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._progressBar.Location = new System.Drawing.Point(44, 36);
			this._progressBar.Maximum = 100;
			this._progressBar.Minimum = 0;
			this._progressBar.Name = "_progressBar";
			this._progressBar.NeedShowPercent = true;
			this._progressBar.ProgressType = DormevanProgressType.Progress;
			this._progressBar.Size = new System.Drawing.Size(240, 12);
			this._progressBar.TabIndex = 3;
			this._progressBar.Value = 0;
			// 
			// DorlarenProcessDataFormBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(292, 55);
			this.Controls.Add(this._processPanel);
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DorlarenProcessDataFormBase";
			this.Opacity = 0.9;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Обработка данных";
			this.TransparencyKey = System.Drawing.Color.Silver;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DorlarenProcessDataFormBase_FormClosing);
			this._processPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion // Windows Form Designer generated code

		#endregion // Initialize Class


		#region Virtual class functions

		/// <summary>
		/// Resets the state left by the previous run; it is called before a new run starts.
		/// </summary>
		protected virtual void ClearValues()
		{
			this._needClose = false;
			this._processDataMethod = null;
			this._returnValue = null;
			this._returnValue = null;
		}

		#endregion // Virtual class functions


		#region Virtual events

		protected virtual void DorlarenProcessDataFormBase_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any close, including one started by the user, is cancelled until the completion
			// handler sets _needClose.
			e.Cancel = !this._needClose;
			if (this._needClose) this._timer.Stop();
		}

		protected virtual void DorlarenProcessDataFormBase_TimerTick(object sender, EventArgs e)
		{
			// Each tick is one fade-in step that adds 0.1. The value is rounded to one decimal
			// before the comparison, so small drift in the stored opacity does not matter.
			// Starting from 0, the ninth tick reaches 0.9 and is clamped to 0.85.
			this.Opacity += 0.1;
			if (Math.Round(this.Opacity, 1) >= 0.85)
			{
				this.Opacity = 0.85;
				this._timer.Stop();
			}
		}

		#endregion // Virtual events


		#region Events

		private void _bgWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			object returnValue = null;
			// The methods run in order on the worker thread. Only the last method's return value
			// becomes the result, and an empty array gives null. An exception stops the loop and
			// arrives in RunWorkerCompleted as e.Error.
			for (int i = 0; i < this._processDataMethod.Length; i++)
			{
				returnValue = this._processDataMethod[i].DoWork(this._supportClass);
			}
			e.Result = returnValue;
		}

		/// <summary>
		/// The displayed values come from the shared support object, not from the event arguments.
		/// </summary>
		private void _bgWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			try
			{
				this._processTextLabel.Text = this._supportClass.ProcessText;
				this._progressBar.ProgressType = this._supportClass.ProgressType;
				this._progressBar.Value = this._supportClass.ProgressPercent;
				this._processPanel.ProcessImageType = this._supportClass.ProcessImageType;
			}
			catch
			{
				MessageBox.Show("ЗДЕСЬ НЕОБХОДИМО ОСТАНОВИТЬ ПОТОК, НАПРИМЕР ФЛАГОМ(см. LOAD FORM)");
			}
		}

		private void _bgWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Mono ignores Close() on a disabled form, and it disables every other form while a
			// modal dialog is open (e.g. a full reload started from the settings form).
			this.Enabled = true;
			if (e.Error != null)
			{
				this._returnException = e.Error;
				// Removes each TargetInvocationException layer, so only the exception it wraps is
				// kept.
				while ((this._returnException is System.Reflection.TargetInvocationException) && (this._returnException.InnerException != null))
				{
					this._returnException = this._returnException.InnerException;
				}
				this._needClose = true;
				this.Close();
			}
			else
			{
				// A cancelled run closes with neither a result nor an error.
				if (e.Cancelled)
				{
					this._needClose = true;
					this.Close();
				}
				else
				{
					this._returnValue = e.Result;
					this._needClose = true;
					this.Close();
				}
			}
		}

		#endregion // Events


		#region Variables

		protected DorlarenProcessPanel _processPanel;
		protected DorlarenProgressBar _progressBar;
		protected Label _processTextLabel;
		protected BackgroundWorker _bgWorker;
		protected Timer _timer;
		protected bool _needClose = false;
		protected DorlarenProcessDataMethod[] _processDataMethod = null;
		protected object _returnValue = null;
		protected DorlarenProcessDataSupportClass _supportClass;
		protected Exception _returnException = null;
		private System.ComponentModel.IContainer components;

		#endregion // Variables

	}

	#endregion // BaseClass


	#region NotModal

	internal class DorlarenProcessDataFormNotModal : DorlarenProcessDataFormBase
	{

		#region Constructor

		public DorlarenProcessDataFormNotModal()
		{
			InitializeComponent();
		}

		#endregion // Constructor


		#region Public functions

		public void DoWorkAsync(IWin32Window owner, string captionText, DorlarenProcessDataBeginProcessDelegate beginProcess, DorlarenProcessDataEndProcessDelegate endProcess, velvoVik.DorlarenProcessDataMethod processDataMethod)
		{
			this.DoWorkAsync(owner, captionText, beginProcess, endProcess, new DorlarenProcessDataMethod[] { processDataMethod });
		}

		#endregion // Public functions


		#region Virtual class functions

		protected override void ClearValues()
		{
			base.ClearValues();
			_shouldMove = false;
			_clickPoint = Point.Empty;
			_endProcess = null;
		}

		#endregion // Virtual class functions


		#region Public functions

		/// <summary>
		/// Order matters here. The begin callback runs synchronously on the caller's thread before
		/// any work starts. The worker is then started, and the form is shown at zero opacity so
		/// the timer can fade it in.
		/// </summary>
		public void DoWorkAsync(IWin32Window owner, string captionText, DorlarenProcessDataBeginProcessDelegate beginProcess, DorlarenProcessDataEndProcessDelegate endProcess, DorlarenProcessDataMethod[] processDataMethod)
		{
			this.ClearValues();

			if (beginProcess != null) beginProcess();
			this._endProcess = endProcess;
			this._processDataMethod = processDataMethod;
			this._processPanel.CaptionText = captionText;

			this.TopMost = true;
			this.Opacity = 0;

			this._bgWorker.RunWorkerAsync();
			this._timer.Start();
			this.Show();
		}

		#endregion // Public functions


		#region Virtual Events

		protected override void DorlarenProcessDataFormBase_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The form is never really closed; on completion it is only hidden, so the same
			// instance can run again.
			e.Cancel = true;
			if (this._needClose)
			{
				this._needClose = false;
				this._timer.Stop();				//остановить таймер, необходимый для плавного появления формы
				this.Hide();					//скрыть форму

				// Fields are cleared before the throw or the callback so a rethrow or a reentrant
				// DoWorkAsync from the callback sees no stale result. A worker error is rethrown
				// here with the worker's stack trace kept, and the end callback is skipped.
				Exception rs = this._returnException; this._returnException = null;
				if (rs != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(rs).Throw();

				DorlarenProcessDataEndProcessDelegate ed = this._endProcess; this._endProcess = null;
				if (ed != null) ed(this._returnValue);


			}
		}

		protected override void DorlarenProcessDataFormBase_TimerTick(object sender, EventArgs e)
		{
			base.DorlarenProcessDataFormBase_TimerTick(sender, e);
			this.Visible = true;
		}

		#endregion // Virtual Events


		#region Events

		/// <summary>
		/// Moves the window by the distance the pointer has moved since the press: at Location
		/// (100, 100), a press at (10, 10) followed by a move to (15, 12) puts the window at (105,
		/// 102).
		/// </summary>
		private void MoveInternal(int x, int y)
		{
			int mouseX = (Location.X + (x - _clickPoint.X));
			int mouseY = (Location.Y + (y - _clickPoint.Y));
			this.SetBounds(mouseX, mouseY, 0, 0, System.Windows.Forms.BoundsSpecified.Location);
		}


		/// <summary>
		/// The panel, label and bar all share these handlers, so dragging any of them moves the
		/// window. Leaving a control or releasing the button ends the drag.
		/// </summary>
		private void _processPanel_MouseDown(object sender, MouseEventArgs e)
		{
			this._clickPoint = new Point(e.X, e.Y);
			this._shouldMove = true;
		}

		private void _processPanel_MouseLeave(System.Object sender, System.EventArgs e)
		{
			this._shouldMove = false;
		}

		private void _processPanel_MouseMove(object sender, MouseEventArgs e)
		{
			if (_shouldMove)
				MoveInternal(e.X, e.Y);
		}

		private void _processPanel_MouseUp(object sender, MouseEventArgs e)
		{
			_shouldMove = false;
		}

		#endregion // Events


		#region Initialize Class

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code

		private void InitializeComponent()
		{
			this._processPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _processPanel
			// 
			this._processPanel.CaptionText = "Обновление данных";
			this._processPanel.Size = new System.Drawing.Size(412, 74);
			this._processPanel.MouseLeave += new System.EventHandler(this._processPanel_MouseLeave);
			this._processPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this._processPanel_MouseMove);
			this._processPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this._processPanel_MouseDown);
			this._processPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this._processPanel_MouseUp);
			// 
			// _progressBar
			// 
			this._progressBar.Location = new System.Drawing.Point(44, 55);
			this._progressBar.Size = new System.Drawing.Size(360, 12);
			this._progressBar.MouseLeave += new System.EventHandler(this._processPanel_MouseLeave);
			this._progressBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this._processPanel_MouseMove);
			this._progressBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this._processPanel_MouseDown);
			this._progressBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this._processPanel_MouseUp);
			// 
			// _processTextLabel
			// 
			this._processTextLabel.Location = new System.Drawing.Point(44, 39);
			this._processTextLabel.Size = new System.Drawing.Size(360, 13);
			this._processTextLabel.MouseLeave += new System.EventHandler(this._processPanel_MouseLeave);
			this._processTextLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this._processPanel_MouseMove);
			this._processTextLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this._processPanel_MouseDown);
			this._processTextLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this._processPanel_MouseUp);
			// 
			// DorlarenProcessDataFormNotModal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(412, 74);
			this.Name = "DorlarenProcessDataFormNotModal";
			this._processPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion // Windows Form Designer generated code

		#endregion // Initialize Class


		#region Variables

		private DorlarenProcessDataEndProcessDelegate _endProcess;
		private bool _shouldMove;
		private Point _clickPoint = Point.Empty;

		#endregion // Variables

	}

	#endregion // NotModal

}
