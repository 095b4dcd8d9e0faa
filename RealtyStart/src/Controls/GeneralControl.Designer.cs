namespace RealtyStart.Controls
{
	partial class GeneralControl
	{
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private velvoVik.Panels.DorlarenGroupBox _groupBox;
		private System.Windows.Forms.Label _captionLabel;
		private System.Windows.Forms.Label _helpLabel;
		private System.Windows.Forms.Label _noticeCountLabel;

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this._groupBox = new velvoVik.Panels.DorlarenGroupBox();
			this._captionLabel = new System.Windows.Forms.Label();
			this._helpLabel = new System.Windows.Forms.Label();
			this._noticeCountLabel = new System.Windows.Forms.Label();
			this._groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _groupBox
			// 
			this._groupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this._groupBox.Caption = "Главная";
			this._groupBox.Controls.Add(this._noticeCountLabel);
			this._groupBox.Controls.Add(this._helpLabel);
			this._groupBox.Controls.Add(this._captionLabel);
			this._groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._groupBox.Location = new System.Drawing.Point(0, 0);
			this._groupBox.Name = "_groupBox";
			this._groupBox.NeedBottom = false;
			this._groupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this._groupBox.Size = new System.Drawing.Size(732, 640);
			this._groupBox.TabIndex = 0;
			// 
			// _captionLabel
			// 
			this._captionLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this._captionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._captionLabel.Location = new System.Drawing.Point(5, 20);
			this._captionLabel.Name = "_captionLabel";
			this._captionLabel.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
			this._captionLabel.Size = new System.Drawing.Size(722, 44);
			this._captionLabel.TabIndex = 0;
			this._captionLabel.Text = "Недвижимость & Цены";
			this._captionLabel.UseMnemonic = false;
			// 
			// _helpLabel
			// 
			this._helpLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this._helpLabel.Location = new System.Drawing.Point(5, 64);
			this._helpLabel.Name = "_helpLabel";
			this._helpLabel.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
			this._helpLabel.Size = new System.Drawing.Size(722, 130);
			this._helpLabel.TabIndex = 1;
			this._helpLabel.Text = "Выберите рубрику в списке слева, чтобы посмотреть объявления. Отбор объявлений задается " +
				"кнопкой \"Добавить фильтр\" над таблицей.\r\n\r\n\"Мои объявления\" - подготовка и размещение Ваших объявлений.\r\n\r\n" +
				"\"Получить новые\" - загрузка новых объявлений с сервера.\r\n\r\n" +
				"Меню \"Отчеты\" - экспорт выбранных объявлений в Excel, текстовый файл или html.";
			this._helpLabel.UseMnemonic = false;
			// 
			// _noticeCountLabel
			// 
			this._noticeCountLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this._noticeCountLabel.Location = new System.Drawing.Point(5, 194);
			this._noticeCountLabel.Name = "_noticeCountLabel";
			this._noticeCountLabel.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
			this._noticeCountLabel.Size = new System.Drawing.Size(722, 30);
			this._noticeCountLabel.TabIndex = 2;
			this._noticeCountLabel.Text = "";
			// 
			// GeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._groupBox);
			this.Name = "GeneralControl";
			this.Size = new System.Drawing.Size(732, 640);
			this.VisibleChanged += new System.EventHandler(this.GeneralControl_VisibleChanged);
			this._groupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
