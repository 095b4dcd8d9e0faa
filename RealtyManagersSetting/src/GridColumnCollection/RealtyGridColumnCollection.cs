/*
 * Defines the columns of the realty listing grids on top of DorlarenDataGridColumn, plus an
 * abstract holder for a fixed array of such columns. Each concrete column ties one data column
 * name to a caption and a width, and sometimes to sort columns. The self-drawn ones also take an
 * image, font or string format. Abstract middle classes carry the shared behaviour through the
 * IsOwnDraw, OwnDraw, CanClicked and IsClicked overrides: a centred 16x16 icon for true values,
 * the same icon made clickable, text with overridable font, brush and format, and text clickable
 * by its content. Image, font and format columns read these from a
 * RealtyDisposedObjectCollectionList passed to their constructors, so many columns can share one
 * instance.
 */
using System.Drawing;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection
{
    /// <summary>
    /// Holds a fixed set of grid columns; Items, Count and the indexer require AddItems to have
    /// been called first, since the array starts as null.
    /// </summary>
    public abstract class RealtyGridColumnCollection
    {
        /// <summary>
        /// Only AddItems assigns this field, so a set is either still null or holds exactly the
        /// columns of the latest AddItems call.
        /// </summary>
        private DorlarenDataGridColumn[] _items = null;

        /// <summary>
        /// Returns the internal array itself, not a copy, so a caller that assigns an element
        /// changes what the indexer and later readers see; before AddItems it returns null.
        /// </summary>
        public DorlarenDataGridColumn[] Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Valid indexes run from 0 to Count - 1; with three columns added, index 3 throws
        /// IndexOutOfRangeException, as does any negative index.
        /// </summary>
        public DorlarenDataGridColumn this[int index]
        {
            get { return _items[index]; }
        }

        /// <summary>
        /// Reflects the argument count of the latest AddItems call: AddItems(a, b) gives 2, and a
        /// later AddItems() gives 0.
        /// </summary>
        public int Count
        {
            get { return _items.Length; }
        }

        /// <summary>
        /// Each call replaces the whole set rather than appending; calling it with no arguments
        /// leaves an empty set with Count 0.
        /// </summary>
        public void AddItems( params DorlarenDataGridColumn[] values )
        {
            // A fresh array is allocated so the set does not share the caller's params array,
            // while the column objects themselves stay shared. Passing a null array, as
            // AddItems(null), fails here on values.Length.
            _items = new DorlarenDataGridColumn[values.Length];
            for ( int i = 0; i < _items.Length; i++ )
            {
                // Elements are copied as they are, so a null column passed in stays null in the
                // set and only fails when something uses it.
                _items[i] = values[i];
            }
        }
    }
    /// <summary>
    /// Draws a centred 16x16 image only when the row's column value is true; false leaves the cell
    /// blank. The value must be a boxed bool, otherwise the cast throws.
    /// </summary>
    public abstract class RealtyGridColumnBooleanImage : DorlarenDataGridColumn
    {
        #region Fields (1)

        /// <summary>
        /// Protected so that subclasses with their own drawing, such as the map column, draw the
        /// same image. This class never disposes it; the image belongs to whoever supplied it.
        /// </summary>
        protected Image _image;

        #endregion Fields


        #region Properties (1)

        /// <summary>
        /// Marks the column as self-drawn for every row; OwnDraw below supplies the drawing, which
        /// depends on the row value.
        /// </summary>
        public override bool IsOwnDraw
        {
            get { return true; }
        }


        #endregion Properties


        #region Constructors (2)

        /// <summary>
        /// The image is stored without a check; a null image only shows up when a row with a true
        /// value is drawn, where Graphics.DrawImage throws ArgumentNullException.
        /// </summary>
        public RealtyGridColumnBooleanImage( string columnName, string columnRusName, int columnWidth, string[] columnSortNames, Image image )
            : base( columnName, columnRusName, columnWidth, columnSortNames )
        {
            _image = image;
        }

        /// <summary>
        /// Sorting falls back to the column's own name when no sort columns are given.
        /// </summary>
        public RealtyGridColumnBooleanImage( string columnName, string columnRusName, int columnWidth, Image image )
            : this( columnName, columnRusName, columnWidth, new string[]{ columnName }, image )
        {
        }

        #endregion Constructors


        #region Methods (1)

        // Public Methods (1) 

        public override void OwnDraw( Graphics graph, Rectangle drawRectangle, Font font, Brush brush, StringFormat stringFormat, DorlarenDataRow row, bool isCurrentRow )
        {
            // A DBNull or non-bool value throws InvalidCastException here.
            bool outer = (bool)row[_columnName];

            // The icon size is fixed at 16, so in a cell smaller than that the offset goes
            // negative and the icon spills over the edges: height 12 gives (12 - 16) / 2 = -2. Odd
            // differences truncate toward zero, so height 13 gives -1.
            if ( outer )
            {
                // Centres the icon: in a cell 37 wide and 20 high at (0,0) the image is drawn at
                // (10,2).
                graph.DrawImage( _image, drawRectangle.X + ( drawRectangle.Width - 16 ) / 2, drawRectangle.Y + ( drawRectangle.Height - 16 ) / 2, 16, 16 );
            }
        }


        #endregion Methods
    }
    /// <summary>
    /// A click is accepted only on rows whose icon is drawn, so empty cells do not react.
    /// </summary>
    public abstract class RealtyGridColumnWithClickImage : RealtyGridColumnBooleanImage
    {
        #region Properties (1)

        /// <summary>
        /// Enables clicks for the column as a whole; IsClicked then decides per row, using the same
        /// bool that controls the drawing.
        /// </summary>
        public override bool CanClicked
        {
            get { return true; }
        }


        #endregion Properties


        #region Constructors (2)

        public RealtyGridColumnWithClickImage( string columnName, string columnRusName, int columnWidth, string[] columnSortNames, Image image )
            : base( columnName, columnRusName, columnWidth, columnSortNames, image )
        {
        }

        public RealtyGridColumnWithClickImage( string columnName, string columnRusName, int columnWidth, Image image )
            : this( columnName, columnRusName, columnWidth, new string[] { columnName }, image )
        {
        }

        #endregion Constructors


        #region Methods (1)

        // Public Methods (1) 

        public override bool IsClicked( DorlarenDataRow row )
        {
            // Reading the same bool as OwnDraw means a cell is clickable exactly when its icon is
            // visible. A DBNull or non-bool value throws InvalidCastException, just as it does
            // while drawing.
            return (bool)row[_columnName];
        }


        #endregion Methods
    }
    /// <summary>
    /// Text column whose own font, brush and format override the grid's; any of them left null
    /// falls back to the value the grid passes in.
    /// </summary>
    public abstract class RealtyGridColumnText : DorlarenDataGridColumn
    {
        #region Fields (3)

        /// <summary>
        /// The font, format and brush are references held by the column and never disposed here. In
        /// the subclasses shown they come from the shared collections or from Brushes.Blue.
        /// </summary>
        protected Font _font;
        protected StringFormat _stringFormat;
        protected Brush _brush;

        #endregion Fields


        #region Properties (1)

        /// <summary>
        /// Drawing the text itself lets each column use its own font, brush and format in place of
        /// the grid's for the whole column.
        /// </summary>
        public override bool IsOwnDraw
        {
            get { return true; }
        }


        #endregion Properties


        #region Constructors (2)

        /// <summary>
        /// Any of the three may be null; each null is resolved per draw call in OwnDraw, not once
        /// here.
        /// </summary>
        public RealtyGridColumnText( string columnName, string columnRusName, int columnWidth, string[] columnSortNames, Font font, Brush brush, StringFormat stringFormat )
            : base( columnName, columnRusName, columnWidth, columnSortNames )
        {
            _font = font;
            
            _stringFormat = stringFormat;

            _brush = brush;
        }

        public RealtyGridColumnText( string columnName, string columnRusName, int columnWidth, Font font, Brush brush, StringFormat stringFormat )
            : this( columnName, columnRusName, columnWidth, new string[] { columnName }, font, brush, stringFormat )
        {
        }

        #endregion Constructors


        #region Methods (1)

        // Public Methods (1) 

        public override void OwnDraw( Graphics graph, Rectangle drawRectangle, Font font, Brush brush, StringFormat stringFormat, DorlarenDataRow row, bool isCurrentRow )
        {
            // The current row always uses the grid's brush so the text stays readable against the
            // selection highlight, even when a custom brush is set.
            graph.DrawString( row[ _columnName ].ToString(), ( _font == null ? font : _font ), ( isCurrentRow | _brush == null ? brush : _brush ), drawRectangle, ( _stringFormat == null ? stringFormat : _stringFormat ) );
        }


        #endregion Methods
    }
    /// <summary>
    /// A cell is clickable only when it holds exactly the placeholder text; such cells are drawn in
    /// the column's font and brush, all others as plain text.
    /// </summary>
    public abstract class RealtyGridColumnTextPayInfo : RealtyGridColumnText
    {
        #region Fields (1)

        /// <summary>
        /// Both constructors overwrite the empty default. If string.Empty is passed, cells holding
        /// DBNull become clickable, because DBNull.ToString() returns an empty string that matches
        /// it.
        /// </summary>
        private string _payInfoText = string.Empty;

        #endregion Fields


        #region Properties (1)

        /// <summary>
        /// Clicks are enabled for the column, but IsClicked limits them to cells that hold exactly
        /// the placeholder text.
        /// </summary>
        public override bool CanClicked
        {
            get { return true; }
        }


        #endregion Properties


        #region Constructors (2)

        /// <summary>
        /// The placeholder is matched against the whole cell text, so it has to be given exactly as
        /// the data source writes it.
        /// </summary>
        public RealtyGridColumnTextPayInfo( string columnName, string columnRusName, int columnWidth, string[] columnSortNames, Font font, Brush brush, StringFormat stringFormat, string payInfoText )
            : base( columnName, columnRusName, columnWidth, columnSortNames, font, brush, stringFormat )
        {
            _payInfoText = payInfoText;
        }

        public RealtyGridColumnTextPayInfo( string columnName, string columnRusName, int columnWidth, Font font, Brush brush, StringFormat stringFormat, string payInfoText )
            : this( columnName, columnRusName, columnWidth, new string[] { columnName }, font, brush, stringFormat, payInfoText )
        {
        }

        #endregion Constructors


        #region Methods (2)

        // Public Methods (2) 

        public override bool IsClicked( DorlarenDataRow row )
        {
            // String == is an ordinal, case-sensitive comparison with no trimming. A cell holding
            // the placeholder plus a trailing space is therefore plain text and not clickable. A
            // null cell value (not DBNull) throws NullReferenceException on ToString.
            return row[_columnName].ToString() == _payInfoText;
        }

        /// <summary>
        /// Both branches pass the grid's stringFormat, so the column's own _stringFormat has no
        /// effect here; the subclasses shown pass null for it anyway.
        /// </summary>
        public override void OwnDraw( Graphics graph, Rectangle drawRectangle, Font font, Brush brush, StringFormat stringFormat, DorlarenDataRow row, bool isCurrentRow )
        {
            // Calling IsClicked here keeps the look and the behaviour in step: only cells drawn in
            // the link style react to clicks.
            if ( IsClicked( row ) )
            {
                // The column's font is used without a null check, so columns of this type need a
                // font set.
                graph.DrawString( row[_columnName].ToString(), _font, ( isCurrentRow ? brush : _brush ), drawRectangle, stringFormat );
            }
            else
            {
                // Non-placeholder cells ignore the column's font and brush and use only what the
                // grid passes in.
                graph.DrawString( row[ _columnName ].ToString(), font, brush, drawRectangle, stringFormat );
            }
        }


        #endregion Methods
    }
    /// <summary>
    /// Any non-empty cell counts as clickable.
    /// </summary>
    public abstract class RealtyGridColumnWithClickText : RealtyGridColumnText
    {
        #region Properties (1)

        /// <summary>
        /// Clicks are enabled for the column; IsClicked filters out empty cells.
        /// </summary>
        public override bool CanClicked
        {
            get { return true; }
        }


        #endregion Properties


        #region Constructors (2)

        public RealtyGridColumnWithClickText( string columnName, string columnRusName, int columnWidth, string[] columnSortNames, Font font, Brush brush, StringFormat stringFormat )
            : base( columnName, columnRusName, columnWidth, columnSortNames, font, brush, stringFormat )
        {
        }

        public RealtyGridColumnWithClickText( string columnName, string columnRusName, int columnWidth, Font font, Brush brush, StringFormat stringFormat )
            : this( columnName, columnRusName, columnWidth, new string[] { columnName }, font, brush, stringFormat )
        {
        }

        #endregion Constructors


        #region Methods (1)

        // Public Methods (1) 

        public override bool IsClicked( DorlarenDataRow row )
        {
            // DBNull and empty strings both give string.Empty and are not clickable. No trimming
            // is done, so a cell holding only " " counts as clickable.
            return row[_columnName].ToString() != string.Empty;
        }


        #endregion Methods
    }
    /// <summary>
    /// Plain columns such as this one override nothing: they set only the data column name, caption
    /// and width, and leave drawing and sorting to the base class.
    /// </summary>
    public class RealtyGridColumnNoticeID : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnNoticeID() : base( "notice_id", "Идентификатор", 50 )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Marks rows that have photos; the icon is clickable.
    /// </summary>
    public class RealtyGridColumnIsFoto : RealtyGridColumnWithClickImage
    {
        #region Constructors (1)

        /// <summary>
        /// The image is read from disposedObject before the base constructor runs, so a null
        /// disposedObject or a null ImageCollection throws NullReferenceException while the column
        /// is being created.
        /// </summary>
        public RealtyGridColumnIsFoto( RealtyDisposedObjectCollectionList disposedObject )
            : base( "IsFoto", "Фото", 37, disposedObject.ImageCollection.PhotoImage )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Unlike the base class, this column holds an int count: the icon is drawn and clickable when
    /// it is greater than zero.
    /// </summary>
    public class RealtyGridColumnIsMap : RealtyGridColumnWithClickImage
    {
        #region Constructors (1)

        /// <summary>
        /// The image comes from the shared collection as in the photo column; only the value type
        /// read from the row differs from the base class.
        /// </summary>
        public RealtyGridColumnIsMap( RealtyDisposedObjectCollectionList disposedObject )
            : base( "IsMap", "На карте", 37, disposedObject.ImageCollection.MapImage )
        { }

        #endregion Constructors


        #region Methods (2)

        // Public Methods (2) 

        public override void OwnDraw( Graphics graph, Rectangle drawRectangle, Font font, Brush brush, StringFormat stringFormat, DorlarenDataRow row, bool isCurrentRow )
        {
            // The value must be a boxed int; null or another numeric type makes the cast throw.
            int outer = (int)row[_columnName];

            // A count of 0 hides the icon and 3 shows it; negative counts also hide it, because
            // only values above zero pass.
            if ( outer > 0 )
            {
                graph.DrawImage( _image, drawRectangle.X + ( drawRectangle.Width - 16 ) / 2, drawRectangle.Y + ( drawRectangle.Height - 16 ) / 2, 16, 16 );
            }
        }

        /// <summary>
        /// This override is required: the inherited IsClicked unboxes the value as bool, and
        /// unboxing a boxed int as bool throws InvalidCastException.
        /// </summary>
        public override bool IsClicked( DorlarenDataRow row )
        {
            // Uses the same greater-than-zero test as OwnDraw, so a cell is clickable exactly when
            // the map icon is drawn.
            return (int)row[_columnName] > 0;
        }


        #endregion Methods
    }
    public class RealtyGridColumnStringRoomCountAll : DorlarenDataGridColumn
    {
        #region Constructors (1)

        /// <summary>
        /// Sorting by the room column goes through two integer columns instead of the display text.
        /// </summary>
        public RealtyGridColumnStringRoomCountAll() : base( "String_Room_count_all", "Комнатность", 50, new string[] { "String_Room_count_int", "String_Room_count_all_int" } )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Derives from the non-clickable image base and adds no click overrides, so the new-build icon
    /// is only displayed.
    /// </summary>
    public class RealtyGridColumnStringNewBuild : RealtyGridColumnBooleanImage
    {
        #region Constructors (1)

        public RealtyGridColumnStringNewBuild( RealtyDisposedObjectCollectionList disposedObject )
            : base( "String_NewBuild", "Новостройка", 50, disposedObject.ImageCollection.BooleanImage )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringLineMetroRayon : DorlarenDataGridColumn
    {
        #region Constructors (1)

        /// <summary>
        /// Several column types share the "String_line" data column and differ only in caption and
        /// width, so a grid should use only one of them.
        /// </summary>
        public RealtyGridColumnStringLineMetroRayon() : base( "String_line", "Метро/Район", 120 )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Binds to the same String_line data column as the metro/district variant; only the caption
    /// differs.
    /// </summary>
    public class RealtyGridColumnStringLineRayonGorod : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringLineRayonGorod() : base( "String_line", "Район/город", 120 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringLineRegionAdress : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringLineRegionAdress() : base( "String_line", "Регион/Адрес", 125 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringLineRegionGorod : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringLineRegionGorod() : base( "String_line", "Регион/город", 120 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringLineStranaGorod : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringLineStranaGorod() : base( "String_line", "Страна/город", 110 )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// The widest of the String_line variants at 205, while the metro-only variant uses 60.
    /// </summary>
    public class RealtyGridColumnStringLineFormulaObmena : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringLineFormulaObmena() : base( "String_line", "Формула обмена", 205 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringLineMetro : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringLineMetro() : base( "String_line", "Метро", 60 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringTimeAll : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringTimeAll() : base( "String_Time_All", "Время до метро", 60 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringHouseAdr : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringHouseAdr() : base( "String_HouseAdr", "Улица", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringHouse : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringHouse() : base( "String_House", "Дом", 40 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringFloorChar : DorlarenDataGridColumn
    {
        #region Constructors (1)

        /// <summary>
        /// The floor is shown as text but sorted by its integer column, so order is numeric, not
        /// alphabetical.
        /// </summary>
        public RealtyGridColumnStringFloorChar() : base( "String_Floor_char", "Этаж", 60, new string[]{"String_Floor_int"} )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Follows the same pattern as the floor column: the area is displayed as text and sorted by
    /// its _int companion column.
    /// </summary>
    public class RealtyGridColumnStringTotalArea : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringTotalArea() : base( "String_TotalArea", "Площадь общая", 60, new string[] { "String_TotalArea_int" } )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringLivArea : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringLivArea() : base( "String_LivArea", "Площадь жилая", 60, new string[] { "String_LivArea_int" } )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringKitArea : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringKitArea() : base( "String_KitArea", "Площадь кухни", 60, new string[] { "String_KitArea_int" } )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringPriceRub : RealtyGridColumnText
    {
        #region Constructors (1)

        /// <summary>
        /// A null brush keeps the grid's brush; only the font and left alignment are overridden.
        /// </summary>
        public RealtyGridColumnStringPriceRub( RealtyDisposedObjectCollectionList disposedObject )
            : base( "String_Price_rub", "Цена в руб.", 85, new string[] { "String_Price_int_rub" }, disposedObject.FontCollection.BigFont, null, disposedObject.StringFormatCollection.LeftAligmentStringFormat )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Set up like the rouble price column: big font, left alignment, the grid's brush and sorting
    /// by the integer column. It is 75 wide, against 85 for roubles.
    /// </summary>
    public class RealtyGridColumnStringPriceUsd : RealtyGridColumnText
    {
        #region Constructors (1)

        public RealtyGridColumnStringPriceUsd( RealtyDisposedObjectCollectionList disposedObject )
            : base( "String_Price_usd", "Цена в долл.", 75, new string[] { "String_Price_int_usd" }, disposedObject.FontCollection.BigFont, null, disposedObject.StringFormatCollection.LeftAligmentStringFormat )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringPriceEur : RealtyGridColumnText
    {
        #region Constructors (1)

        public RealtyGridColumnStringPriceEur( RealtyDisposedObjectCollectionList disposedObject )
            : base( "String_Price_eur", "Цена в евро", 75, new string[] { "String_Price_int_eur" }, disposedObject.FontCollection.BigFont, null, disposedObject.StringFormatCollection.LeftAligmentStringFormat )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnSourceName : RealtyGridColumnTextPayInfo
    {
        #region Constructors (1)

        /// <summary>
        /// The cell is a link only when it holds the paid-version placeholder; real source names
        /// draw as plain text.
        /// </summary>
        public RealtyGridColumnSourceName( RealtyDisposedObjectCollectionList disposedObject )
            : base( "Source_Name", "Источник получения", 70, disposedObject.FontCollection.LinkFont, Brushes.Blue, null, "Доступно в платной версии" )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Shares the placeholder text with the source-name column, so contact cells also turn into
    /// clickable links only when they hold the placeholder. Brushes.Blue is a static System.Drawing
    /// brush that the column uses without owning it.
    /// </summary>
    public class RealtyGridColumnNoticeContactInfo : RealtyGridColumnTextPayInfo
    {
        #region Constructors (1)

        public RealtyGridColumnNoticeContactInfo( RealtyDisposedObjectCollectionList disposedObject )
            : base( "Notice_ContactInfo", "Контакты", 200, disposedObject.FontCollection.LinkFont, Brushes.Blue, null, "Доступно в платной версии" )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringModDate : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringModDate() : base( "String_ModDate", "Дата объявления", 110 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringUrlOffer : RealtyGridColumnWithClickText
    {
        #region Constructors (1)

        /// <summary>
        /// Any non-empty link is clickable and drawn in the link font and blue.
        /// </summary>
        public RealtyGridColumnStringUrlOffer( RealtyDisposedObjectCollectionList disposedObject )
            : base( "String_url_offer", "На сайте", 400, disposedObject.FontCollection.LinkFont, Brushes.Blue, null )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Three column types bind to String_apartm with different captions or widths (70, 60 and 200);
    /// a grid picks whichever fits its layout.
    /// </summary>
    public class RealtyGridColumnStringApartm : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringApartm()
            : base( "String_apartm", "Объект продажи", 70 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringApartmObject : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringApartmObject()
            : base( "String_apartm", "Объект", 60 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringApartmObjectLarge : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringApartmObjectLarge()
            : base( "String_apartm", "Объект", 200 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringDistanceFromMkad : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringDistanceFromMkad() : base( "String_distance_from_mkad", "Км от МКАД", 45 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringHighWay : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringHighWay() : base( "String_HighWay", "Шоссе/Направление", 125 )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// The short form of the highway column: same data column, shorter caption, width 60 instead of
    /// 125.
    /// </summary>
    public class RealtyGridColumnStringHighWayShort : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringHighWayShort() : base( "String_HighWay", "Шоссе", 60 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringTypeBargain : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringTypeBargain() : base( "String_type_bargain", "Тип сделки", 50 )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Sorted through the String_area_size_int column rather than the display text, like the other
    /// area columns.
    /// </summary>
    public class RealtyGridColumnStringAreaSize : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringAreaSize() : base( "String_area_size", "Площадь участка", 60, new string[] { "String_area_size_int" } )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringIs1 : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringIs1() : base( "String_is1", "Есть первый объект", 300 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringIs2 : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringIs2() : base( "String_is2", "Есть второй объект", 300 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringIs3 : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringIs3() : base( "String_is3", "Есть третий объект", 100 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringNeed1 : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringNeed1() : base( "String_need1", "Надо первый объект", 300 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringNeed2 : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringNeed2() : base( "String_need2", "Надо второй объект", 300 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnStringNeed3 : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnStringNeed3() : base( "String_need3", "Надо третий объект", 100 )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Shows the server flag as the boolean icon. Like the new-build column it has no click
    /// overrides, and its value must be a bool for OwnDraw to work.
    /// </summary>
    public class RealtyGridColumnUsersNoticeOnServer : RealtyGridColumnBooleanImage
    {
        #region Constructors (1)

        public RealtyGridColumnUsersNoticeOnServer( RealtyDisposedObjectCollectionList disposedObject )
            : base( "UsersNotice_OnServer", "Размещено", 45, disposedObject.ImageCollection.BooleanImage )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnUsersNoticeLocalCreateDate : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnUsersNoticeLocalCreateDate() : base( "UsersNotice_LocalCreateDate", "Дата создания", 120 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnUsersNoticeLocalModDate : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnUsersNoticeLocalModDate() : base( "UsersNotice_LocalModDate", "Дата последнего изменения", 120 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnUsersNoticeRubrName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnUsersNoticeRubrName() : base( "UsersNotice_RubrName", "Наименование рубрики", 200 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnUsersNoticeStateName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnUsersNoticeStateName() : base( "UsersNotice_StateName", "Состояние объявления", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnUsersNoticeSourceName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnUsersNoticeSourceName() : base( "UsersNotice_SourceName", "Источник размещения", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnUsersNoticeComment : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnUsersNoticeComment() : base( "UsersNotice_Comment", "Комментарий", 200 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnNotebookRubrName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnNotebookRubrName() : base( "Rubr_Name", "Наименование рубрики", 100 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnNotebookStringFull : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnNotebookStringFull() : base( "String_full", "Описание объекта", 320 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnNotebookDescr : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnNotebookDescr() : base( "Notebook_descr", "Комментарий", 220 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnLocationName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        /// <summary>
        /// Location and address lookup columns bind to "name" and differ only in width.
        /// </summary>
        public RealtyGridColumnLocationName() : base( "name", "Наименование", 200 )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// Binds to "name" like the location column above, but at 300 wide.
    /// </summary>
    public class RealtyGridColumnKladrName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnKladrName() : base( "name", "Наименование", 300 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnKladrRegionName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnKladrRegionName() : base( "region_name", "Регион", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnKladrDistrictName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnKladrDistrictName() : base( "district_name", "Район", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnKladrStreetName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnKladrStreetName() : base( "street_name", "Улица", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnKladrTownName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnKladrTownName() : base( "town_name", "Город", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnKladrUrbanDistrictName : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnKladrUrbanDistrictName() : base( "urban_district_name", "Населенный пункт", 150 )
        { }

        #endregion Constructors
    }

    /// <summary>
    /// The only mailing-request column with its own drawing; the value must be a boolean for the
    /// icon cast, and the column is not clickable.
    /// </summary>
    public class RealtyGridColumnRequestForMailingIsActive : RealtyGridColumnBooleanImage
    {
        #region Constructors (1)

        public RealtyGridColumnRequestForMailingIsActive( RealtyDisposedObjectCollectionList disposedObject )
            : base( "RequestForMailing_IsActive", "Активная", 60, disposedObject.ImageCollection.BooleanImage )
        { }

        #endregion Constructors
    }
    /// <summary>
    /// The remaining mailing-request columns are plain text columns that set only the name, caption
    /// and width, with no sort columns given.
    /// </summary>
    public class RealtyGridColumnRequestForMailingDateCreate : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnRequestForMailingDateCreate() : base( "RequestForMailing_DateCreate", "Дата", 120 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnRequestForMailingEMail : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnRequestForMailingEMail() : base( "RequestForMailing_eMail", "Почтовый адрес", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnRequestForMailingEMailCopy : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnRequestForMailingEMailCopy() : base( "RequestForMailing_eMailCopy", "Копия", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnRequestForMailingContactDataType : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnRequestForMailingContactDataType() : base( "RequestForMailing_ContactDataType", "Тип контактных данных", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnRequestForMailingMyContact : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnRequestForMailingMyContact() : base( "RequestForMailing_MyContact", "Мои контакты", 150 )
        { }

        #endregion Constructors
    }
    public class RealtyGridColumnRequestForMailingNote : DorlarenDataGridColumn
    {
        #region Constructors (1)

        public RealtyGridColumnRequestForMailingNote() : base( "RequestForMailing_Note", "Промечание", 150 )
        { }

        #endregion Constructors
    }
}
