/*
 * Edits an object's photo list, where each entry holds a name and JPEG bytes. Chosen files are
 * read inside a progress-reporting DoWork call, scaled down to fit 640x480 and re-encoded as JPEG.
 * The current selection is previewed. Callers save the list as two parallel pieces: Value gives
 * the names joined by "; ", and GetSerializedImage gives a BinaryFormatter blob of the byte arrays
 * in the same order. SetSerializedImage rebuilds the list by pairing the split names with the
 * deserialized arrays by position, appending to whatever the list already holds.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using velvoVik;
using velvoVik.Panels;
using velvoVik.Buttons;
using velvoVik.Editors;
using velvoVik.Editors.Popup;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// Редактор списка фотографий объекта
    /// </summary>
    internal class PhotoListControl : DorlarenPopupControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;
        private DorlarenListBox photoListBox;
        private DorlarenButton addButton;
        private DorlarenButton deleteButton;
        private PictureBox previewPictureBox;
        private Label infoLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.infoLabel = new System.Windows.Forms.Label();
            this.photoListBox = new velvoVik.Editors.DorlarenListBox();
            this.addButton = new velvoVik.Buttons.DorlarenButton();
            this.deleteButton = new velvoVik.Buttons.DorlarenButton();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this._groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _groupBox
            // 
            this._groupBox.Caption = "Фотография объекта";
            this._groupBox.Controls.Add(this.previewPictureBox);
            this._groupBox.Controls.Add(this.deleteButton);
            this._groupBox.Controls.Add(this.addButton);
            this._groupBox.Controls.Add(this.photoListBox);
            this._groupBox.Controls.Add(this.infoLabel);
            this._groupBox.Size = new System.Drawing.Size(425, 256);
            this._groupBox.Controls.SetChildIndex(this.infoLabel, 0);
            this._groupBox.Controls.SetChildIndex(this.photoListBox, 0);
            this._groupBox.Controls.SetChildIndex(this.addButton, 0);
            this._groupBox.Controls.SetChildIndex(this.deleteButton, 0);
            this._groupBox.Controls.SetChildIndex(this.previewPictureBox, 0);
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.infoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.infoLabel.Location = new System.Drawing.Point(8, 239);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(414, 21);
            this.infoLabel.TabIndex = 35;
            this.infoLabel.Text = "Все большие фотографии автоматически будут уменьшены до разрешения 640x480";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // photoListBox
            // 
            this.photoListBox.Caption = "";
            this.photoListBox.CaptionWidth = 4;
            this.photoListBox.ControlTabStop = true;
            this.photoListBox.Location = new System.Drawing.Point(10, 46);
            this.photoListBox.Name = "photoListBox";
            this.photoListBox.SelectedIndex = -1;
            this.photoListBox.Size = new System.Drawing.Size(200, 191);
            this.photoListBox.TabIndex = 0;
            this.photoListBox.ItemSelectedChange += new DorlarenListBox.ItemEvent(this.photoListBox_ItemSelectedChange);
            // 
            // addButton
            // 
            this.addButton.BackColor = System.Drawing.Color.Transparent;
            this.addButton.ButtonImage = global::RealtyManagers.Properties.Resources.add2;
            this.addButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this.addButton.ButtonText = "Добавить";
            this.addButton.ButtonTextLocation = new System.Drawing.Point(23, 5);
            this.addButton.IsPressed = false;
            this.addButton.Location = new System.Drawing.Point(13, 18);
            this.addButton.Name = "addButton";
            this.addButton.NeedDisposeImageWhenDisposeButton = true;
            this.addButton.Round = 4;
            this.addButton.Size = new System.Drawing.Size(90, 23);
            this.addButton.TabIndex = 1;
            this.addButton.TabStop = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.BackColor = System.Drawing.Color.Transparent;
            this.deleteButton.ButtonImage = global::RealtyManagers.Properties.Resources.deleteRed;
            this.deleteButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this.deleteButton.ButtonText = "Удалить";
            this.deleteButton.ButtonTextLocation = new System.Drawing.Point(25, 5);
            this.deleteButton.IsPressed = false;
            this.deleteButton.Location = new System.Drawing.Point(109, 18);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.NeedDisposeImageWhenDisposeButton = true;
            this.deleteButton.Round = 4;
            this.deleteButton.Size = new System.Drawing.Size(101, 23);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.TabStop = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // previewPictureBox
            // 
            this.previewPictureBox.BackColor = System.Drawing.Color.White;
            this.previewPictureBox.BorderStyle = BorderStyle.FixedSingle;
            this.previewPictureBox.Location = new System.Drawing.Point(216, 46);
            this.previewPictureBox.Name = "previewPictureBox";
            this.previewPictureBox.Size = new System.Drawing.Size(200, 191);
            this.previewPictureBox.TabIndex = 34;
            this.previewPictureBox.TabStop = false;
            // 
            // PhotoListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PhotoListControl";
            this.Size = new System.Drawing.Size(425, 256);
            this._groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        public PhotoListControl()
        {
            InitializeComponent();
        }


        #region Свойства

        /// <summary>
        /// Значение
        /// </summary>
        public override string Value
        {
            // Example: items "a.jpg " and "b.jpg" give "a.jpg; b.jpg". SetSerializedImage splits
            // on ';' and trims, which turns this string back into the same names. An empty list
            // gives an empty string.
            get
            {
                if (photoListBox.ItemCount > 0)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    for (int i = 0; i < photoListBox.ItemCount; i++)
                    {
                        if (i != 0)
                        {
                            sb.Append(";" + " ");
                        }
                        sb.Append(photoListBox.GetItem(i).ToString().Trim());
                    }
                    return sb.ToString();
                }
                return string.Empty;
            }
            set
            {
            }
        }

        #endregion

        #region Методы

        /// <summary>
        /// Очистить
        /// </summary>
        public override void Clear()
        {
            photoListBox.Clear();
            previewPictureBox.Image = null;
        }

        /// <summary>
        /// Задать активность контрола для работы
        /// </summary>
        /// <param name="value">true-доступен</param>        
        public override void SetReadOnly(bool value)
        {
            addButton.Enabled = deleteButton.Enabled = !value;
        }

        /// <summary>
        /// Задать сериализуемую фотографию
        /// </summary>
        /// <param name="fileName">Имя фотографии</param>
        /// <param name="serializedImageArray">Сериализованная фотография</param>
        public void SetSerializedImage(string fileName, byte[] serializedImageArray)
        {
            // Deserialization happens only when names are supplied. The i-th name is paired with
            // the i-th byte array, which matches the list order that Value and GetSerializedImage
            // use.
            if (fileName != string.Empty)
            {
                string[] fileNameArray = fileName.Split(';');
                byte[][] photoArray = DeserializePhoto(serializedImageArray);
                for (int i = 0; i < fileNameArray.Length; i++)
                {
                    photoListBox.Add(new DorlarenItem(fileNameArray[i].Trim(), photoArray[i]));
                }
            }

            if (photoListBox.ItemCount > 0)
            {
                photoListBox.SelectedIndex = 0;
                // The handler is called directly here, and it reads SelectedItem rather than its
                // arguments, so passing null is harmless and the first photo gets previewed.
                photoListBox_ItemSelectedChange(null, photoListBox.SelectedIndex);
            }
        }

        /// <summary>
        /// Получить сериализованную фотографию
        /// </summary>
        /// <returns>Сериализованная фотография</returns>
        public byte[] GetSerializedImage()
        {
            // An empty list returns null instead of a serialized empty array.
            if (photoListBox.ItemCount > 0)
            {
                byte[][] photoArray = new byte[photoListBox.ItemCount][];
                for (int i = 0; i < photoListBox.ItemCount; i++)
                {
                    photoArray[i] = (byte[])photoListBox.GetItem(i).Value;
                }
                return SerializePhoto(photoArray);
            }

            return null;
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Добавить фотографии 
        /// </summary>        
        private void addButton_Click(object sender, EventArgs e)
        {
            bool saveCanClose = false;
            try
            {
                // This uses the same pattern as the other add handlers: closing is restored in
                // finally only if SetCanClose(false) reported true.
                saveCanClose = SetCanClose(false);

                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "Изображения (*.jpg)|*.jpg|Все файлы (*.*)|*.*";
                    ofd.Multiselect = true;
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        // The selected paths go to GetPhoto through DoWork as the single element
                        // of the parameter array. The returned items are appended, and the last
                        // one is then selected.
                        photoListBox.AddRange((DorlarenItem[])DorlarenProcessDataManager.Instance.DoWork(this, GetPhoto, new object[] { ofd.FileNames }));
                        photoListBox.SelectedIndex = photoListBox.ItemCount - 1;
                    }
                }
            }
            finally
            {
                if (saveCanClose)
                {
                    SetCanClose(true);
                }
            }
        }

        /// <summary>
        /// Удалить фотографию
        /// </summary>        
        private void deleteButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex -1 means nothing is selected, so nothing is removed.
            if (photoListBox.SelectedIndex == -1)
            {
                return;
            }
            photoListBox.RemoveAt(photoListBox.SelectedIndex);
        }

        #endregion

        #region Методы

        /// <summary>
        /// Подготовка фотографий
        /// </summary>
        /// <param name="param">Параметры</param>
        /// <returns>Массив элементов</returns>
        public DorlarenItem[] GetPhoto(DorlarenProcessDataSupportClass supportClass, params Object[] param)
        {
            // param[0] must be the string array of paths that addButton_Click passes.
            string[] fileNames = (string[])param[0];

            supportClass.Report("Обработка файлов", DorlarenProcessImageType.LocalDataProcess, DormevanProgressType.Progress, 0);

            DorlarenItem[] itemArray = new DorlarenItem[fileNames.Length];
            // Progress is raised before each file is read. With 3 files the step is 33.33…, so the
            // reports are (int)33.33=33, 66 and 100; the last file reports 100 before it is
            // processed.
            decimal onePercent = 100m / fileNames.Length;
            decimal value = 0;
            for (int i = 0; i < fileNames.Length; i++)
            {
                value += onePercent;
                FileInfo fi = new FileInfo(fileNames[i]);
                supportClass.Report("Обработка файла: " + fi.Name, DorlarenProcessImageType.LocalDataProcess, DormevanProgressType.Progress, (int)value);
                // The source image is disposed after resizing, so it does not stay open once its
                // bytes have been produced.
                using (Image image = Image.FromFile(fileNames[i]))
                {
                    byte[] resizeImage = ResizeImage(image);
                    itemArray[i] = new DorlarenItem(fi.Name, resizeImage);
                }
            }
            return itemArray;
        }

        /// <summary>
        /// Изменить размер фотографии
        /// </summary>
        /// <param name="i">Распознанная фотография</param>
        /// <returns>Битовый массив фотографии с измененным размером</returns>
        private byte[] ResizeImage(Image i)
        {
            int imageResizeWidth = 640;
            int imageResizeHeight = 480;

            int sourceWidth;
            int sourceHeight;
            // The scale factor is the smaller of the two ratios, so both sides fit while the
            // aspect ratio is kept. Example: 2000x1000 gives x=0.32 and y=0.48, so cf=0.32 and the
            // result is 640x320. 1280x960 gives 640x480.
            if (i.Width > imageResizeWidth || i.Height > imageResizeHeight)
            {
                decimal x = (decimal)imageResizeWidth / (decimal)i.Width;
                decimal y = (decimal)imageResizeHeight / (decimal)i.Height;

                decimal cf;
                if (x <= y)
                {
                    cf = x;
                }
                else
                {
                    cf = y;
                }
                sourceWidth = (int)Math.Round((decimal)i.Width * cf);
                sourceHeight = (int)Math.Round((decimal)i.Height * cf);
            }
            else
            {
                // Images already within 640x480 keep their size but are still re-encoded as JPEG
                // below.
                sourceWidth = i.Width;
                sourceHeight = i.Height;
            }

            using (Bitmap b = new Bitmap(i, sourceWidth, sourceHeight))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    b.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Сменить изображение
        /// </summary>    
        private void photoListBox_ItemSelectedChange(object item, int index)
        {
            if (photoListBox.SelectedItem != null)
            {
                previewPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                byte[] imageBinary = (byte[])photoListBox.SelectedItem.Value;
                // Image.FromStream needs its stream for the image's lifetime. Copying it into a
                // new Bitmap lets both the stream and the decoded image be disposed. The previous
                // preview image is disposed before it is replaced.
                using (MemoryStream ms = new MemoryStream(imageBinary))
                {
                    DorlarenCommonFunction.DisposeObject(previewPictureBox.Image);
                    using (Image streamImage = Image.FromStream(ms))
                    {
                        previewPictureBox.Image = new Bitmap(streamImage);
                    }
                }
            }
            else
            {
                previewPictureBox.Image = null;
            }
            previewPictureBox.Refresh();
        }

        /// <summary>
        /// Сериализация массива фотографий
        /// </summary>
        /// <returns>Сериализованный массив</returns>
        private byte[] SerializePhoto(byte[][] imageArray)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The jagged array is written as one object, and DeserializePhoto reads it back as
                // byte[][].
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, imageArray);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Десерализация массива фотографий
        /// </summary>
        /// <returns>Массива фотографий</returns>
        private byte[][] DeserializePhoto(byte[] serializedPhoto)
        {
            using (MemoryStream ms = new MemoryStream(serializedPhoto))
            {
                BinaryFormatter bf = new BinaryFormatter();
                // The binder is installed before Deserialize, so every type named in the stream
                // goes through PhotoArrayBinder first.
                bf.Binder = new PhotoArrayBinder();
                byte[][] photoArray = (byte[][])bf.Deserialize(ms);
                return photoArray;
            }
        }

        #endregion

        /// <summary>
        /// Допускает при десериализации только массивы байтов
        /// </summary>
        private sealed class PhotoArrayBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the full names of byte[][] and byte[] are resolved. Any other type name,
                // including nested objects, throws SerializationException and stops
                // deserialization. The assembly name is ignored.
                if (typeName == typeof(byte[][]).FullName || typeName == typeof(byte[]).FullName)
                {
                    return Type.GetType(typeName);
                }
                throw new SerializationException("Недопустимый тип данных фотографии: " + typeName);
            }
        }
    }
}
