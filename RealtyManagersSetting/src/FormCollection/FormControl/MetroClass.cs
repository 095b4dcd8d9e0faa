/*
 * Models the stations and lines of a metro map that the user can hover over and click on a Windows
 * Forms surface. Each MetroLine owns a list of MetroStation objects and passes mouse moves,
 * clicks, selection queries and drawing to them in list order. A line can also have two endpoint
 * markers, and each marker toggles the group of stations tagged with a matching MetroStationPlace.
 * Stations keep their own hover and selected flags, so Draw shows the state left by the latest
 * move and click calls. Stations and markers are hit when the point lies within MetroConst.Radius
 * of them, and a coordinate of -1 means the point has no position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    internal class MetroConst
    {
        #region Const

        /// <summary>
        /// Радиус чего угодно в коде. Радиус вокруг центра станции - и т.д.
        /// </summary>
        public const int Radius = 8;

        /// <summary>
        /// Each selected station adds this value in GetSelectStationCount, so the sum over all
        /// stations is the number of selected stations.
        /// </summary>
        public const int NotMultiSelectCount = 1;

        public const string NotMultiSelectCountText = "*МОЖНО ВЫБРАТЬ ТОЛЬКО 1 СТАНЦИЮ!!!";

        #endregion
    }

    /// <summary>
    /// A single station point: a name, a filter name, a place tag used by endpoint markers, and
    /// hover and selected flags.
    /// </summary>
    internal class MetroStation
    {
        #region Const

        #endregion

        #region Property and Fields

        /// <summary>
        /// Set on every mouse move; Draw uses it to pick the hover image.
        /// </summary>
        private bool _mouseIn = false;

        /// <summary>
        /// Selected state; toggled by clicks, set by name matching, copied from another station or
        /// cleared.
        /// </summary>
        private bool _mouseClick = false;

        private MetroStationPlace _place;

        public MetroStationPlace MetroStationPlace
        {
            get
            {
                return _place;
            }
        }

        private string _name = string.Empty;

        public string Name
        {
            get
            {
                return _name;
            }
        }

        private string _filterName = string.Empty;

        public string FilterName
        {
            get
            {
                return _filterName;
            }
        }

        /// <summary>
        /// A negative coordinate turns off hit testing and drawing for this station.
        /// </summary>
        private int _x = -1;

        private int _y = -1;

        #endregion

        #region Method

        public MetroStation(string name, string filterName, int x, int y, MetroStationPlace place)
        {
            _name = name;
            _filterName = filterName;
            _x = x;
            _y = y;
            _place = place;
        }

        /// <summary>
        /// Overwrites the hover flag on every call, so moving away clears it, and returns the new
        /// value.
        /// </summary>
        public bool MetroStationMouseMove(int x, int y, bool canSelect)
        {
            _mouseIn = IsInStation(x, y);

            return _mouseIn;
        }

        /// <summary>
        /// When canClick is false, only a station that is already selected can still be toggled,
        /// which lets the user deselect it. Returns true only if the point hit the station.
        /// </summary>
        public bool MetroStationMouseClick(int x, int y, bool canClick)
        {
            if (canClick || _mouseClick)
            {
                if (IsInStation(x, y))
                {
                    _mouseClick = !_mouseClick;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Toggles with no hit test; endpoint markers use this through
        /// MetroLine.ClickByMetroStationPlace.
        /// </summary>
        public void MetroStationClick()
        {
            _mouseClick = !_mouseClick;
        }

        /// <summary>
        /// Returns 1 when selected and 0 otherwise, so callers can add the results.
        /// </summary>
        public int GetSelectStationCount()
        {
            if (_mouseClick)
            {
                return MetroConst.NotMultiSelectCount;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Copies only the selected flag from the other station; the hover state stays as it is.
        /// </summary>
        public void SetSelectStation(MetroStation station)
        {
            _mouseClick = station._mouseClick;
        }

        /// <summary>
        /// Adds the name to the caller's list only when selected; an unselected station adds
        /// nothing.
        /// </summary>
        public void GetStations(List<string> valueList)
        {
            if (_mouseClick)
            {
                valueList.Add(_name);
            }
        }

        public void ClearSelectStation()
        {
            _mouseClick = false;
        }

        /// <summary>
        /// Matches the name against each entry, trimmed and case-insensitive, and marks the station
        /// selected on the first match. It never clears the selection, so an earlier selection
        /// stays when there is no match.
        /// </summary>
        public bool SetSelectStation(string[] value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                if (_name.Trim().ToLower().Equals(value[i].Trim().ToLower()))
                {
                    _mouseClick = true;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Uses Euclidean distance with a strict bound. For a station at (100,50), the point
        /// (105,55) gives sqrt(50)≈7.07 &lt; 8, which is inside, and (106,56) gives sqrt(72)≈8.49,
        /// which is outside.
        /// </summary>
        public bool IsInStation(int x, int y)
        {
            if (_x >= 0 && _y >= 0)
            {
                int distanceX = x - _x;
                int distanceY = y - _y;

                if (Math.Sqrt(distanceX * distanceX + distanceY * distanceY) < MetroConst.Radius)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Draws nothing when the station is neither hovered nor selected. Each image is centred on
        /// the station by subtracting half its size, and startX/startY shift the map's coordinates
        /// into the graphics surface.
        /// </summary>
        public void Draw(Graphics graph, int startX, int startY, Image imageInClick, Image imageIn, Image imageClick)
        {
            if (_x >= 0 && _y >= 0)
            {
                if (_mouseClick && _mouseIn)
                {
                    graph.DrawImage(imageInClick,
                        startX + _x - imageInClick.Width / 2,
                        startY + _y - imageInClick.Height / 2);
                }
                else if (_mouseClick)
                {
                    graph.DrawImage(imageClick,
                        startX + _x - imageClick.Width / 2,
                        startY + _y - imageClick.Height / 2);
                }
                else if (_mouseIn)
                {
                    graph.DrawImage(imageIn,
                        startX + _x - imageIn.Width / 2,
                        startY + _y - imageIn.Height / 2);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// A named line holding its stations in order, plus two optional endpoint markers that select
    /// groups of stations.
    /// </summary>
    internal class MetroLine
    {
        #region Const

        #endregion

        #region Property and Fields

        private bool _mouseInBegin = false;

        private bool _mouseInEnd = false;

        private int _xBegin = -1;

        private int _yBegin = -1;

        private int _xEnd = -1;

        private int _yEnd = -1;

        private string _name = string.Empty;

        private List<MetroStation> _stationList = new List<MetroStation>();

        #endregion

        #region Method

        /// <summary>
        /// Leaves all marker coordinates at -1, so this line has no endpoint markers and they are
        /// neither hit-tested nor drawn.
        /// </summary>
        public MetroLine(string name)
        {
            _name = name;
        }

        public MetroLine(string name, int xBegin, int yBegin, int xEnd, int yEnd)
        {
            _name = name;

            _xBegin = xBegin;
            _yBegin = yBegin;
            _xEnd = xEnd;
            _yEnd = yEnd;
        }

        /// <summary>
        /// Private; SetSelectLineStation(MetroLine) uses it to read the matching station of another
        /// line.
        /// </summary>
        private MetroStation this[int index]
        {
            get
            {
                return _stationList[index];
            }
        }

        public int Count
        {
            get
            {
                return _stationList.Count;
            }
        }

        public void Add(MetroStation value)
        {
            _stationList.Add(value);
        }

        public void Clear()
        {
            _stationList.Clear();
        }

        /// <summary>
        /// Builds a comma-separated description of everything under the cursor into the shared
        /// text, which may already hold other lines' entries. Endpoint markers count only when
        /// multiSelect is true. Every station's hover flag is still updated, and any hit makes the
        /// result true.
        /// </summary>
        public bool LineMouseMove(int x, int y, StringBuilder text, bool multiSelect, bool canSelect)
        {
            if (multiSelect)
            {
                _mouseInBegin = IsInLineBegin(x, y);
                _mouseInEnd = IsInLineEnd(x, y);
            }
            else
            {
                _mouseInBegin = false;
                _mouseInEnd = false;
            }

            bool result = _mouseInBegin || _mouseInEnd;
            if (result)
            {
                // Adds a separator only when text is already present, so the list never starts
                // with a comma.
                if (text.Length > 0)
                {
                    text.Append(", ");
                }

                // Adds a label for the endpoint markers that includes this line's name.
                text.Append("Станции до Кольца (" + _name + " линия)");
            }

            for (int i = 0; i < _stationList.Count; i++)
            {
                if (_stationList[i].MetroStationMouseMove(x, y, canSelect))
                {
                    if (text.Length > 0)
                    {
                        text.Append(", ");
                    }

                    text.Append(_stationList[i].Name + " (" + _name + " линия)");

                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// The begin marker is checked first, then the end marker, then the stations. A click on a
        /// marker never reaches the stations, and when multiSelect is false such a click does
        /// nothing and returns false.
        /// </summary>
        public bool LineMouseClick(int x, int y, bool multiSelect, bool canClick)
        {
            bool result = false;

            if (IsInLineBegin(x, y))
            {
                if (multiSelect)
                {
                    ClickByMetroStationPlace(MetroStationPlace.OutCircleBegin);

                    result = true;
                }
            }
            else if (IsInLineEnd(x, y))
            {
                if (multiSelect)
                {
                    ClickByMetroStationPlace(MetroStationPlace.OutCircleEnd);

                    result = true;
                }
            }
            else
            {
                // Every station is offered the click, not just the first one hit.
                for (int i = 0; i < _stationList.Count; i++)
                {
                    if (_stationList[i].MetroStationMouseClick(x, y, canClick))
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Toggles each station with the given place instead of setting it, so stations already
        /// selected in that group become deselected.
        /// </summary>
        public void ClickByMetroStationPlace(MetroStationPlace place)
        {
            for (int i = 0; i < _stationList.Count; i++)
            {
                if (_stationList[i].MetroStationPlace == place)
                {
                    _stationList[i].MetroStationClick();
                }
            }
        }

        /// <summary>
        /// Number of selected stations on this line, summing 1 for each selected station.
        /// </summary>
        public int GetSelectStationCount()
        {
            int result = 0;

            for (int i = 0; i < _stationList.Count; i++)
            {
                result += _stationList[i].GetSelectStationCount();
            }

            return result;
        }

        /// <summary>
        /// Copies selection by index, so the other line must have at least as many stations, in the
        /// same order.
        /// </summary>
        public void SetSelectLineStation(MetroLine line)
        {
            for (int i = 0; i < _stationList.Count; i++)
            {
                _stationList[i].SetSelectStation(line[i]);
            }
        }

        /// <summary>
        /// Adds the selected station names to the list in station order.
        /// </summary>
        public void GetStations(List<string> valueList)
        {
            for (int i = 0; i < _stationList.Count; i++)
            {
                _stationList[i].GetStations(valueList);
            }
        }

        public void ClearSelectLineStation()
        {
            for (int i = 0; i < _stationList.Count; i++)
            {
                _stationList[i].ClearSelectStation();
            }
        }

        /// <summary>
        /// Checks every station, even after a match, so all stations with a listed name get
        /// selected. Returns true if any matched.
        /// </summary>
        public bool SetSelectLineStation(string[] value)
        {
            bool result = false;

            for (int i = 0; i < _stationList.Count; i++)
            {
                if (result == false)
                {
                    result = _stationList[i].SetSelectStation(value);
                }
                else
                {
                    _stationList[i].SetSelectStation(value);
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same strict-radius circle test as MetroStation.IsInStation, applied to the
        /// begin marker.
        /// </summary>
        private bool IsInLineBegin(int x, int y)
        {
            if (_xBegin >= 0 && _yBegin >= 0)
            {
                int distanceX = x - _xBegin;
                int distanceY = y - _yBegin;

                if (Math.Sqrt(distanceX * distanceX + distanceY * distanceY) < MetroConst.Radius)
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsInLineEnd(int x, int y)
        {
            if (_xEnd >= 0 && _yEnd >= 0)
            {
                int distanceX = x - _xEnd;
                int distanceY = y - _yEnd;

                if (Math.Sqrt(distanceX * distanceX + distanceY * distanceY) < MetroConst.Radius)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each positioned marker is always drawn, with one image when hovered and another
        /// otherwise. Stations are drawn after the markers, so they appear on top of them.
        /// </summary>
        public void Draw(Graphics graph, int startX, int startY, Image imageInClick, Image imageIn, Image imageClick)
        {
            if (_xBegin >= 0 && _yBegin >= 0)
            {
                if (_mouseInBegin)
                {
                    graph.DrawImage(imageInClick,
                        startX + _xBegin - imageIn.Width / 2,
                        startY + _yBegin - imageIn.Height / 2);
                }
                else
                {
                    graph.DrawImage(imageIn,
                        startX + _xBegin - imageIn.Width / 2,
                        startY + _yBegin - imageIn.Height / 2);
                }
            }

            if (_xEnd >= 0 && _yEnd >= 0)
            {
                if (_mouseInEnd)
                {
                    graph.DrawImage(imageInClick,
                        startX + _xEnd - imageIn.Width / 2,
                        startY + _yEnd - imageIn.Height / 2);
                }
                else
                {
                    graph.DrawImage(imageIn,
                        startX + _xEnd - imageIn.Width / 2,
                        startY + _yEnd - imageIn.Height / 2);
                }
            }

            for (int i = 0; i < _stationList.Count; i++)
            {
                _stationList[i].Draw(graph, startX, startY, imageInClick, imageIn, imageClick);
            }
        }
        #endregion
    }
}
