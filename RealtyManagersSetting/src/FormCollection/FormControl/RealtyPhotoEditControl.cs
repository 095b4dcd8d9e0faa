/*
 * Maps a photo's file name and serialized image bytes to and from two configured columns of a data
 * row. The popup's content is a PhotoListControl, which holds the image. SetValueToRow writes
 * Value and the image bytes into the row, and GetValueFromRow restores them. Both column name
 * properties must be set before either method does anything.
 */
using System;

using velvoVik;
using velvoVik.Grid;
using velvoVik.Editors;
using velvoVik.Editors.Popup;






using RealtyCommon.Controls;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    public class RealtyPhotoEditControl : RealtyCommonPopupControl
    {
        /// <summary>
        /// Empty by default. While either column name is empty, both row methods leave the row and
        /// the control untouched.
        /// </summary>
        string _fileNameColumnName = string.Empty;
        string _fileBinaryColumnName = string.Empty;

        public RealtyPhotoEditControl()
        {
        }

        protected override DorlarenPopupControl CreatePopupControl()
        {
            return new PhotoListControl();
        }

        public string FileNameColumnName
        {
            set
            {
                _fileNameColumnName = value;
            }
            get
            {
                return _fileNameColumnName;
            }
        }

        public string FileBinaryColumnName
        {
            set
            {
                _fileBinaryColumnName = value;
            }
            get
            {
                return _fileBinaryColumnName;
            }
        }

        public override void SetValueToRow(DorlarenDataRow row)
        {
            if (!string.IsNullOrEmpty(_fileNameColumnName) && !string.IsNullOrEmpty(_fileBinaryColumnName))
            {
                // A null or empty Value is stored as DBNull rather than as an empty string.
                if (string.IsNullOrEmpty(Value))
                    row[_fileNameColumnName] = DBNull.Value;
                else
                    row[_fileNameColumnName] = Value;

                // Reads the image bytes from the popup's PhotoListControl. A null result is
                // written as DBNull.
                byte[] binary = ((_popup.Content as PhotoListControl).GetSerializedImage());

                if (binary == null)
                    row[_fileBinaryColumnName] = DBNull.Value;
                else
                    row[_fileBinaryColumnName] = binary;
            }
        }

        public override void GetValueFromRow(DorlarenDataRow row)
        {
            if (!string.IsNullOrEmpty(_fileNameColumnName) && !string.IsNullOrEmpty(_fileBinaryColumnName))
            {
                // Three cases: a null name clears the control even if bytes exist; a name with
                // bytes restores both; a name without bytes clears the control, then keeps the
                // name as Value.
                if (row[_fileNameColumnName] == DBNull.Value)
                    Clear();
                else if (row[_fileBinaryColumnName] != DBNull.Value)
                {
                    Value = row[_fileNameColumnName].ToString();

                    (_popup.Content as PhotoListControl).SetSerializedImage(
                        Value, (byte[])row[_fileBinaryColumnName]
                        );
                }
                else
                {
                    Clear();
                    Value = row[_fileNameColumnName].ToString();
                }
            }
        }

    }
}
