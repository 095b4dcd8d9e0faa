/*
 * Read-only contract for a navigation item: the caption text, image and font used to draw it, and
 * the IsOwnDraw flag for an item that renders itself. OwnDraw gets the surface, the target
 * rectangle, the brush and text format to use, and whether the item is the current one, so an item
 * can draw its active state differently.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace velvoVik.Navigations {
    /// <summary>
    /// Интерфейс элемента навигации
    /// </summary>
    public interface INavigateItem {

        /// <summary>
        /// текст заголовка
        /// </summary>
        string Text {
            get;
        }

        /// <summary>
        /// картинка
        /// </summary>
        Image Image {
            get;
        }

        /// <summary>
        /// флаг самостоятельного отображения
        /// </summary>
        Boolean IsOwnDraw {
            get;
        }

        /// <summary>
        /// шрифт
        /// </summary>
        Font Font {
            get;
        }

        /// <summary>
        /// самостоятельное отображение
        /// </summary>
        /// <param name="graph">графическая поверхность</param>
        /// <param name="rect">пространство для отображения</param>
        /// <param name="textBrush">кисть</param>
        /// <param name="textFormat">формат текста</param>
        /// <param name="isCurrentItem">отображать активный элемент</param>
        void OwnDraw(Graphics graph, Rectangle rect, Brush textBrush, StringFormat textFormat, bool isCurrentItem);
    }
}
