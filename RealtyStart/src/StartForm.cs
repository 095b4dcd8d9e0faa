/*
 * Runs the program's main window as one lazily created instance. The constructor builds the
 * controls and sets the user-notice grid columns. Load builds the navigation tree from three
 * rubric collections and subscribes to background notifications. Shown asks the server about
 * updates and then starts background work. Choosing a navigation item goes through SetRubrica,
 * which clears the other views and fills one of three panels: the notice table, the general
 * control or the user's own notices. Exports read the current rubric's columns and _noticeTable
 * through GetExportData, capped at 1000 rows, and slow calls go through
 * DorlarenProcessDataManager.DoWork.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using velvoVik;
using velvoVik.Grid;
using velvoVik.Navigations;
using velvoVik.Editors;

using RealtyManagers.Setting;
using RealtyManagers.Setting.GridColumnCollection;
using RealtyManagers.Setting.RubricaCollection;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers;
using RealtyManagers.Setting.FormCollection;
using RealtyStart.CommonForms;


namespace RealtyStart
{
    public partial class StartForm : RealtyCommon.Forms.RealtyBaseForm
    {
        /// <summary>
        /// Текст главного меню
        /// </summary>
        const string caption = "Недвижимость & Цены";

        /// <summary>
        /// Режим экспорта
        /// </summary>
        private enum ExportMode
        {
            /// <summary>
            /// Full keeps the contact, offer-URL and source columns and adds a trailing description
            /// column to the export.
            /// </summary>
            Full = 0,
            /// <summary>
            /// Client drops those three kinds of columns. For Excel and HTML it also puts the
            /// user's name, web site, company and phones above the table.
            /// </summary>
            Client = 1
        }

        #region Singleton

        /// <summary>
        /// Guards the null check and the creation in Instance, so two threads reading Instance at
        /// the same moment cannot each build a form.
        /// </summary>
        private static object _lockedObj = new object();

        /// <summary>
        /// Ссылка для Singleton
        /// </summary>
        private static StartForm _instance = null;

        /// <summary>
        /// Только создать экземпляр класса
        /// </summary>
        public static StartForm Instance
        {
            get
            {
                lock (_lockedObj)
                {
                    // The form is built only on the first read, and every later read returns that
                    // same object. Its controls, tables and the photo and map forms therefore live
                    // for the rest of the run.
                    if (_instance == null)
                    {
                        _instance = new StartForm();
                    }
                    return _instance;
                }
            }
        }

        #endregion

        /// <summary>
        /// Форма для просмотра фотографий
        /// </summary>
        private RealtyStart.CommonForms.PhotoForm _formPhoto = new PhotoForm();

        /// <summary>
        /// Форма для просмотра карт
        /// </summary>
        private RealtyStart.CommonForms.GoogleForm _formGoogle = new GoogleForm();


        /// <summary>
        /// The constructor is private, so Instance is the only way to get the form.
        /// InitializeComponent must run first, because the lines after it use grids that it
        /// creates.
        /// </summary>
        private StartForm()
            : base()
        {
            InitializeComponent();

            // The user-notice grid gets its column set once, here. The notice grid instead gets
            // its columns for each rubric in NoticeSet, through GridSetNewTable.
            _usersNoticeGrid.GridSetColumns(
                RealtyManager.Instance.SettingCollection.GridColumnCollectionList.GridUsersNotice.Items);

            // Turns the selection column back on after InitializeComponent set it to false.
            // Selected rows feed the "only selected" view and decide which rows GetExportData
            // takes.
            _noticeGrid.GridNeedSelectColumn = true;
            this.ShowInTaskbar = true;                      //Вывести на таскбар разрешить
            // Turns on the stale-data warning in BackGroundWorkerNewData. UpdateBegin clears this
            // flag and UpdateEnd sets it again, so the warning stays quiet while an update runs.
            RealtyManager.Instance.Computer.NeedUpdateCheck = true;
        }

        /// <summary>
        /// Загрузить данные в форму
        /// </summary>
        private void FormStart_Load(object sender, EventArgs e)
        {
            try
            {
                // The tree is built before item 0 is selected, so that SelectRubric has an item to
                // select. RefreshMenu then sets the menu text and the enabled items from the login
                // state.
                SetRubricator();
                RefreshMenu();
            
                //Событие выбора рубрикатора
                _navigationControl.SelectRubric(0);

                //Подписка на фоновое событие
                _myDelegate = new RealtyManager.BackGroundWorker(BackGroundWorkerNewData);
                // _myDelegate is assigned just before this subscription, so BackGroundWorkerEvent
                // always has a delegate to marshal when the first notification arrives.
                RealtyManager.Instance.BackGroundWorkerEvent += new RealtyManager.BackGroundWorker(BackGroundWorkerEvent);
                
            }
            catch (Exception ex)
            {
                // A RealtyException is rethrown as it is, and any other exception is wrapped with
                // a message naming the step. Callers of these handlers therefore only ever see
                // RealtyException.
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при загрузке формы!", ex);
                }
            }
        }

        /// <summary>
        /// Действия при отображении формы
        /// </summary>
        private void StartForm_Shown(object sender, EventArgs e)
        {
            // Shown fires once, after the first display. The finally block starts the background
            // worker, writes the notice count and repaints the navigation even when the update
            // check throws.
            try
            {
                //Проверить оплату
                DoUserPay(false);

                //Проверить получить наличие обновлений
                RealtyReturnDataUpdateInfoValue updateRetValue = (RealtyReturnDataUpdateInfoValue)
                        DorlarenProcessDataManager.Instance.DoWork(
                            this,
                            new DorlarenProcessDataMethod(RealtyManager.Instance.NoticeGetRubricaCount),
                            new DorlarenProcessDataMethod(RealtyManager.Instance.NoticeGetNeedUpdateInfo));

                // The returned value goes to GetUpdateData, which asks the user before any
                // download starts.
                GetUpdateData(updateRetValue);
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при отображении формы!", ex);
                }
            }
            finally
            {
                //Запуск фоновой задачи
                RealtyManager.Instance.BackGroundWorkStart();

                //Установить значение объявлений в базе
                _countToolStripLabel.Text = String.Format("{0:N0} ",RealtyManager.Instance.Computer.NoticeCount);

                _navigationControl.Invalidate();
            }
        }

        /// <summary>
        /// Holds the last window state that was not minimised. UpdateEnd restores it, so the form
        /// comes back if it was minimised during an asynchronous update.
        /// </summary>
        FormWindowState _windowState = FormWindowState.Normal;
        /// <summary>
        /// Изменения размера формы
        /// </summary>
        private void StartForm_SizeChanged(object sender, EventArgs e)
        {
            // Minimised is skipped, so the stored value stays Normal or Maximized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                _windowState = WindowState;
            }
        }

        /// <summary>
        /// Does nothing unless DataUpdateInfoState is true. A needed full reload takes priority
        /// over a count of changed records. If NeedUpdateAllData is false and the count is 0, str
        /// stays empty and no question is shown. With a count of 12, the user is asked whether to
        /// load the 12 changes.
        /// </summary>
        private void GetUpdateData(RealtyReturnDataUpdateInfoValue updateRetValue)
        {
            try
            {
                if (updateRetValue.DataUpdateInfoState)
                {
                    string str = string.Empty;
                    if (updateRetValue.NeedUpdateAllData)
                    {
                        str = "Ваши данные очень устарели, для корректной работы приложения необходима их полная загрузка!\r\n Загрузить?";
                    }
                    else if (updateRetValue.CountOfUpdateData > 0)
                    {
                        str = "На сервере было изменено записей: " + updateRetValue.CountOfUpdateData + ".\r\n Загрузить изменения?";
                    }

                    // The length test comes first, so an empty message never opens a question
                    // dialog.
                    if (str.Length > 0 && DorlarenMessageBox.ShowQuestion(this, str) == DialogResult.Yes)
                    {
                        // DoWorkAsync runs NoticeGetUpdate, with UpdateBegin and UpdateEnd as the
                        // start and end callbacks. A false return is reported as a download
                        // already in progress, and nothing else happens.
                        if (
                            !DorlarenProcessDataManager.Instance.DoWorkAsync(
                                this,
                                "Обновление данных",
                                UpdateBegin,
                                UpdateEnd,
                                RealtyManagers.RealtyManager.Instance.NoticeGetUpdate,
                                false))
                        {
                            DorlarenMessageBox.ShowWarning(this, "Загрузка данных уже идёт!!!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при получении обновлений!", ex);
                }
            }
        }

        /// <summary>
        /// Старт обновления данных
        /// </summary>
        public void UpdateBegin()
        {
            // Silences the background stale-data warning for as long as the update runs.
            RealtyManager.Instance.Computer.NeedUpdateCheck = false;
        }

        /// <summary>
        /// Конец обновления данных
        /// </summary>
        public void UpdateEnd(object retValue)
        {
            // Restores the window state recorded by StartForm_SizeChanged before the question box
            // opens.
            WindowState = _windowState;
            if (DorlarenMessageBox.ShowQuestion(this, "Обновление данных закончено! Обновить отображаемые данные?") == DialogResult.Yes)
            {
                // Re-applying the current navigation item rebuilds whichever panel is shown from
                // the freshly loaded data.
                SetRubrica(_navigationControl.CurentItem);
            }
            // N0 adds group separators and no decimals, so under en-US a count of 12345 is shown
            // as "12,345 ".
            _countToolStripLabel.Text = RealtyManager.Instance.Computer.NoticeCount.ToString("N0") + " ";
            _navigationControl.Invalidate();
            // The background warning is re-enabled only after the update has finished.
            RealtyManager.Instance.Computer.NeedUpdateCheck = true;
        }

        #region Навигация

        /// <summary>
        /// Closes every open parent group whose counter of remaining children has reached zero. It
        /// recurses so that nested groups ending on the same item all close. With the stack [1, 0]
        /// it ends the inner group, pops to [1], and then stops because the top is not zero.
        /// </summary>
        private void CheckChild(Stack<int> childCount)
        {
            // An empty stack means no group is open, so Peek is only called when Count is above
            // zero.
            if (childCount.Count > 0 && childCount.Peek() == 0)
            {
                _navigationControl.EndRubrParent();

                childCount.Pop();
                CheckChild(childCount);
            }
        }

        /// <summary>
        /// Rebuilds nesting from a flat, depth-first item list. Each parent pushes its ChildCount,
        /// and after every item the top counter drops by one. Example: parent P with ChildCount 2,
        /// then leaves a and b. P pushes 2, which drops to 1 after P itself and to 0 after a. Then
        /// b is added inside P, and CheckChild finds 0 and ends P.
        /// </summary>
        private void SetRubricator(RealtyRubriacBaseItem[] items)
        {
            Stack<int> childCount = new Stack<int>();

            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].IsParent)
                {
                    _navigationControl.StartRubrParent(items[i]);
                    // A parent opens a group and records how many direct children it still
                    // expects.
                    childCount.Push(items[i].ChildCount);
                }
                else
                {
                    _navigationControl.AddRubr(items[i]);
                }
                // CheckChild runs after the item has been added, so the last child goes into the
                // group before that group is closed.
                CheckChild(childCount);

                if (childCount.Count > 0)
                {
                    // The decrement hits only the innermost open parent. When a nested group has
                    // just closed inside CheckChild, the decrement lands on the enclosing parent,
                    // which is how the nested parent counts as one child of it.
                    childCount.Push(childCount.Pop() - 1);
                }
            }
        }

        private void SetRubricator()
        {
            try
            {
                _navigationControl.StartRubrCreate();

                // All three collections go into one tree between StartRubrCreate and
                // EndRubrCreate, in the order General, Rubrica, UserNotice. Each call starts with
                // a new stack, so no group spans two collections.
                SetRubricator(RealtyManager.Instance.SettingCollection.RubricaCollectionList.General.Items);
                SetRubricator(RealtyManager.Instance.SettingCollection.RubricaCollectionList.Rubrica.Items);
                SetRubricator(RealtyManager.Instance.SettingCollection.RubricaCollectionList.UserNotice.Items);

                _navigationControl.EndRubrCreate();
                _navigationControl.Invalidate();
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при формировании рубрикатора!", ex);
                }
            }
        }
        
        /// <summary>
        /// Points to BackGroundWorkerNewData. It is created once in FormStart_Load and reused by
        /// every Invoke.
        /// </summary>
        RealtyManager.BackGroundWorker _myDelegate;

        /// <summary>
        /// Фоновый метод с возвращаемым значением
        /// </summary>
        private void BackGroundWorkerEvent(bool needUpdateAllData)
        {
            // Invoke runs BackGroundWorkerNewData on the thread that owns the form and waits for
            // it to finish. The message box and Invalidate therefore touch controls from that
            // thread.
            this.Invoke(_myDelegate, new object[] { needUpdateAllData });
        }

        /// <summary>
        /// Фоновый метод
        /// </summary>
        private void BackGroundWorkerNewData(bool needUpdateAllData)
        {
            // The warning is skipped while an update is running, because UpdateBegin has cleared
            // NeedUpdateCheck.
            if (RealtyManager.Instance.Computer.NeedUpdateCheck)
            {
                if (needUpdateAllData)
                {
                    DorlarenMessageBox.ShowWarning(this, "Ваши данные очень устарели, для корректной работы приложения необходима их полная загрузка!");
                }
            }

            // The navigation is repainted every time, even when no warning is shown.
            _navigationControl.Invalidate();
        }

        #endregion

        #region Работа с пользователем

        /// <summary>
        /// Задает данные текущей рубрики
        /// </summary>
        /// <param name="navigateItem">Рубрика для изменения</param>
        public void SetRubrica(INavigateItem navigateItem)
        {
            // Exactly one of the three panels becomes visible, and the other views are cleared so
            // their tables are released. An item that is none of the three types changes nothing.
            if (navigateItem is RealtyRubricaItem)
            {
                RealtyRubricaItem item = navigateItem as RealtyRubricaItem;
                UsersNoticeClear();
                GeneralClear();
                // NoticeSet loads the rubric's table and tabs. If it throws, the title and panel
                // visibility below are not changed.
                NoticeSet(item);

                this.Text = caption + " - " + item.FullText;
                _noticePanel.Visible = true;
                _usersNoticePanel.Visible = false;
                _generalPanel.Visible = false;
                _noticeGrid.Select();
            }
            else if (navigateItem is RealtyGeneralItem)
            {
                // NoticeClear drops the rubric and the table and empties the notice grid. Exports
                // and CheckRowCountToDataExport then find no table for this view.
                NoticeClear();
                UsersNoticeClear();
                GeneralSet();
                this.Text = caption + " - " + (navigateItem as RealtyGeneralItem).Text;
                _generalPanel.Visible = true;
                _noticePanel.Visible = false;
                _usersNoticePanel.Visible = false;
                _generalPanel.Select();
            }
            else if (navigateItem is RealtyUserNoticeItem)
            {
                NoticeClear();
                GeneralClear();
                UsersNoticeSet();
                this.Text = caption + " - " + (navigateItem as RealtyUserNoticeItem).Text;
                _usersNoticePanel.Visible = true;
                _noticePanel.Visible = false;
                _generalPanel.Visible = false;
                _usersNoticeGrid.Select();
            }
        }

        /// <summary>
        /// Обновить элементы меню
        /// </summary>
        private void RefreshMenu()
        {
            // The login name is added to the menu text only while a user is logged in.
            if (RealtyManager.Instance.User.IsLogined)
            {
                _changeUserToolStripMenuItem.Text = string.Format("Сменить пользователя ({0})", RealtyManager.Instance.User.Login);
            }
            else
            {
                _changeUserToolStripMenuItem.Text = "Сменить пользователя";
            }
            // The chained assignment gives all five items the same IsLogined value, so features
            // that need an account are disabled when nobody is logged in.
            _userSettingsToolStripMenuItem.Enabled = _payToolStripMenuItem.Enabled = _checkPayStateStripMenuItem.Enabled =
                _subscriptionManagementToolStripMenuItem.Enabled = _subscriptionToolStripMenuItem.Enabled = RealtyManager.Instance.User.IsLogined;
        }

        /// <summary>
        /// Builds the rows for all three export formats. Row 0 holds the headers and each later row
        /// holds one notice. At most 1000 notice rows are taken: the selected rows if any are
        /// selected, otherwise the rows in order. Example: 2500 rows with none selected gives a
        /// 1001-row array.
        /// </summary>
        private object[,] GetExportData(ExportMode mode)
        {
            const int MAX_EXCEL_ROW_COUNT = 1000;
            const int MAX_INFO_SYMBOL_COUNT = 500;

            if (!(_navigationControl.CurentItem is RealtyRubricaItem))
            {
                // Returns a 0-by-0 array when the current item is not a rubric, so the callers'
                // loops do nothing.
                return new object[0,0];
            }

            DorlarenDataGridColumn[] columns = (_navigationControl.CurentItem as RealtyRubricaItem).GridColumnCollection.Items;

            //Создание списа нужных колонок
            List<int> needColumns = new List<int>(columns.Length);
            for (int i = 0; i < columns.Length; i++)
            {
                // Client mode leaves out the contact, offer-URL and source columns. Photo and map
                // columns are left out in both modes.
                if (mode == ExportMode.Client &&
                    (RealtyManager.Instance.ColumnIsContactInfo(columns[i].ColumnName) ||
                     RealtyManager.Instance.ColumnIsStringUrlOffer(columns[i].ColumnName) ||
                     RealtyManager.Instance.ColumnIsSourceName(columns[i].ColumnName)))
                {
                    continue;
                }
                if (RealtyManager.Instance.ColumnIsFoto(columns[i].ColumnName) ||
                    RealtyManager.Instance.ColumnIsMap(columns[i].ColumnName))
                {
                    continue;
                }
                needColumns.Add(i);
            }
            //Количество записей
            int countRow = _noticeTable.RowCount;
            //Количество выделенных записей
            int countSelectRow = _noticeTable.GetSelectedRows().Length;
            // If any row is selected, only selected rows are exported. Otherwise every row of the
            // current view is exported, up to the cap.
            bool hasSelectedRows = countSelectRow > 0;
            //Количество экспортируемых записей
            int countExportRow = 0;
            if (hasSelectedRows)
            {
                // The count is capped at 1000, so 1500 selected rows export 1000 and 300 selected
                // rows export 300.
                countExportRow = countSelectRow <= MAX_EXCEL_ROW_COUNT ? countSelectRow : MAX_EXCEL_ROW_COUNT;
            }
            else
            {
                countExportRow = countRow <= MAX_EXCEL_ROW_COUNT ? countRow : MAX_EXCEL_ROW_COUNT;
            }
            //будет MAX_EXCEL_ROW_COUNT записей + заглавка
            int MAX_ROW_COUNT = countExportRow + 1;
            //Количество колонок - для заполняемого отчета
            int MAX_COLUMN_COUNT = needColumns.Count;

            // Full mode adds one extra column at the end for the description.
            object[,] data = new object[MAX_ROW_COUNT, MAX_COLUMN_COUNT + ((mode == ExportMode.Full) ? 1 : 0)];
            //Выбор колонок и запись заглавки
            for (int i = 0; i < needColumns.Count; i++)
            {
                // Header cells take the columns' display names, in the same order as needColumns.
                data[0, i] = columns[needColumns[i]].ColumnRusName;
            }

            //Добавить заглавку для описания
            if (mode == ExportMode.Full)
            {
                data[0, needColumns.Count] = "Описание";
            }

            //Заполнение данных
            int ind = -1;
            for (int row = 0; row < countRow; row++)
            {
                // Unselected rows are skipped only when at least one row is selected.
                if (!hasSelectedRows || _noticeTable[row].isSelect)
                {
                    ind++;
                    for (int i = 0; i < needColumns.Count; i++)
                    {
                        object val = _noticeTable[row][columns[needColumns[i]].ColumnName];
                        if (val is bool)
                        {
                            // Boolean cells are written as the Russian words for yes and no, not
                            // as True or False.
                            val = (bool)val ? "Да" : "Нет";
                        }
                        // ind + 1 is used because row 0 of the array holds the headers.
                        data[ind + 1, i] = val.ToString().Trim();
                    }
                    //Добавление краткого описания
                    if (mode == ExportMode.Full)
                    {
                        string infoString = RealtyManager.Instance.GetFromRowNoticeStringFull(_noticeTable[row]);
                        if (infoString.Length > MAX_INFO_SYMBOL_COUNT)
                        {
                            // Text longer than 500 characters keeps its first 496 characters plus
                            // " ...", exactly 500 in all.
                            infoString = infoString.Substring(0, MAX_INFO_SYMBOL_COUNT - 4) + " ...";
                        }
                        data[ind + 1, needColumns.Count] = infoString;
                    }
                    // ind counts exported rows from 0, so the loop stops right after the 1000th
                    // row. This matches the array size computed above.
                    if (ind >= MAX_EXCEL_ROW_COUNT - 1)
                    {
                        break;                    
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Создать структуру для экспорта в Excel
        /// </summary>
        private object ExportToExcel(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Runs inside DoWork. param[0] carries the ExportMode passed by the menu handler and
            // is the only parameter read.
            try
            {
                ExportMode mode = (ExportMode)param[0];

                // Shows a moving progress indicator while the report is built.
                supportClass.Report("Формирование отчёта", DorlarenProcessImageType.NetworkDataProcess, DormevanProgressType.Moving);
                if (!(_navigationControl.CurentItem is RealtyRubricaItem))
                {
                    DorlarenMessageBox.ShowWarning(this, "Не выбрана ни одна рубрика!");
                    return null;
                }


                // The workbook is filled through the Excel wrapper and then made visible before
                // the method returns.
                using (Excel excel = new Excel())
                {
                    object[,] data = GetExportData(mode);
                    excel.NewDocument();

                    //Заполнение данных о пользователе в верхней части листа
                    string nStartInfo = "1";
                    if (mode == ExportMode.Client)
                    {
                        // In Client mode, sheet rows 1 to 4 hold the user's name, web site,
                        // company and phones, and the table starts at row 5.
                        excel.SetHeader(excel.GetRangeByColumnCount(0, data.GetLength(1) - 1, "1"),
                            "         " + RealtyManager.Instance.User.FirstName + " " + RealtyManager.Instance.User.LastName);
                        excel.SetValue(excel.GetRangeByColumnCount(0, data.GetLength(1) - 1, "2"),
                            "Веб-сайт:         " + RealtyManager.Instance.User.WebSite);
                        excel.SetValue(excel.GetRangeByColumnCount(0, data.GetLength(1) - 1, "3"),
                            "Компания:         " + RealtyManager.Instance.User.Agency);
                        excel.SetValue(excel.GetRangeByColumnCount(0, data.GetLength(1) - 1, "4"),
                            "Тел.:             " + RealtyManager.Instance.User.Phones);

                        nStartInfo = "5";
                    }

                    //Стилизация и заполнение заголовка
                    string activeRange = excel.GetRangeByColumnCount(0, data.GetLength(1) - 1, nStartInfo);
                    // The header row is given a height of 26 and then colour, pattern, border and
                    // alignment codes that are passed through to the wrapper.
                    excel.SetRowHeight("A" + nStartInfo, 26);
                    excel.SetColor(activeRange, 15);
                    excel.SetPattern(activeRange, 1);
                    excel.SetBorderLineStyle(activeRange, 1);
                    excel.SetBorderWeight(activeRange, 3);
                    excel.SetVerticalAlignment(activeRange, 2);
                    Font font = new Font("Times New Roman", 11);
                    excel.SetFont(activeRange, font, true, true, true);

                    //Заполнение и форматирование данных
                    int cFormat = mode == ExportMode.Full ? 2 : 1;
                    // Text format "@" covers every column except the last in Full mode and every
                    // column in Client mode. For example, 5 data columns plus the description give
                    // 6 columns and the range 0 to 4, which leaves the description column
                    // unformatted.
                    excel.SetColumnFormat(excel.GetRangeByColumnCount(0, data.GetLength(1) - cFormat, string.Empty), "@");

                    // The whole array, header row included, is written in one call, starting at
                    // column A of the header row.
                    excel.SetValue("A" + nStartInfo, data);
                    excel.AutoFit(excel.GetRangeByColumnCount(0, data.GetLength(1) - 1, string.Empty));

                    // Shows Excel to the user. The method returns null because callers use no
                    // result.
                    excel.Visible = true;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Every failure here is wrapped, even one that is already a RealtyException.
                throw new RealtyException("Экспорт в Excel завершился с ошибкой.", ex);
            }
        }

        /// <summary>
        /// Создать структуру для экспорта в текстовый файл
        /// </summary>
        private object ExportToText(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            try
            {
                ExportMode mode = (ExportMode)param[0];

                supportClass.Report("Формирование отчёта", DorlarenProcessImageType.NetworkDataProcess, DormevanProgressType.Moving);
                if (!(_navigationControl.CurentItem is RealtyRubricaItem))
                {
                    DorlarenMessageBox.ShowWarning(this, "Не выбрана ни одна рубрика!");
                    return null;
                }

                // Every cell, including the last one in a row, is followed by a tab, so each line
                // ends with a tab before the line break.
                string SEPARATOR = "\t";
                object[,] data = GetExportData(mode);
                StringBuilder str = new StringBuilder();
                for (int i = 0; i < data.GetLength(0); i++)
                {
                    for (int j = 0; j < data.GetLength(1); j++)
                    {
                        str.Append(data[i, j]);
                        str.Append(SEPARATOR);
                    }
                    str.Append(Environment.NewLine);
                }

                // Always writes report.txt in the program's start-up folder, replacing the file
                // from any earlier export.
                string path = Application.StartupPath + @"\report.txt";
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(path))
                {
                    sw.Write(str);
                }

                // Opens the written file in Notepad.
                DorlarenCommonFunction.RunProc("notepad.exe", path);
                return null;
            }
            catch (Exception ex)
            {
                throw new RealtyException("Экспорт в текстовый файл завершился с ошибкой.", ex);
            }
        }

        /// <summary>
        /// Создать структуру для экспорта в html
        /// </summary>
        private object ExportToHtml(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            try
            {
                ExportMode mode = (ExportMode)param[0];

                supportClass.Report("Формирование отчёта", DorlarenProcessImageType.NetworkDataProcess, DormevanProgressType.Moving);
                if (!(_navigationControl.CurentItem is RealtyRubricaItem))
                {
                    DorlarenMessageBox.ShowWarning(this, "Не выбрана ни одна рубрика!");
                    return null;
                }

                object[,] data = GetExportData(mode);

                StringBuilder str = new StringBuilder();
                // The page declares UTF-8, which matches StreamWriter's default encoding used
                // below.
                str.Append("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'></head>");
                str.Append("<style>table, td, th {border-color: #600; border-style: solid;} table {border-width: 0 0 1px 1px; border-spacing: 0; border-collapse: collapse;} td,th {margin: 0; padding: 4px; border-width: 1px 1px 0 0;} </style>");
                str.Append(" <body>");
                
                if (mode == ExportMode.Client)
                {
                    // Each user detail is HTML-encoded before it goes into the page.
                    str.Append("<h1>" + System.Net.WebUtility.HtmlEncode(RealtyManager.Instance.User.FirstName + " " + RealtyManager.Instance.User.LastName) + "</h1>");
                    str.Append("Веб-сайт:         " + System.Net.WebUtility.HtmlEncode(Convert.ToString(RealtyManager.Instance.User.WebSite)));
                    str.Append("<br>Компания:         " + System.Net.WebUtility.HtmlEncode(Convert.ToString(RealtyManager.Instance.User.Agency)));
                    str.Append("<br>Тел.:             " + System.Net.WebUtility.HtmlEncode(Convert.ToString(RealtyManager.Instance.User.Phones)));
                }
                str.Append("<br><br><table>");
                for (int i = 0; i < data.GetLength(0); i++)
                {
                    str.Append("<tr>");
                    for (int j = 0; j < data.GetLength(1); j++)
                    {
                        // The first array row becomes th header cells and the other rows become td
                        // cells.
                        if (i == 0)
                        {
                            str.Append("<th>");
                        }
                        else
                        {
                            str.Append("<td>");
                        }
                        // Convert.ToString turns a null cell into an empty string, and HtmlEncode
                        // escapes markup characters in the data.
                        str.Append(System.Net.WebUtility.HtmlEncode(Convert.ToString(data[i, j])));
                        if (i == 0)
                        {
                            str.Append("</th>");
                        }
                        else
                        {
                            str.Append("</td>");
                        }
                    }
                    str.Append("</tr>");
                }
                str.Append("</table></body></html>");


                // Always writes report.html in the start-up folder, replacing any earlier report,
                // and then opens it.
                string path = Application.StartupPath + @"\report.html";
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(path))
                {
                    sw.Write(str);
                }

                DorlarenCommonFunction.RunProcIExplorer(path);
                return null;
            }
            catch (Exception ex)
            {
                throw new RealtyException("Экспорт в html завершился с ошибкой.", ex);
            }
        }
        #endregion

        #region Подписка пользователя

        /// <summary>
        /// Shows only an error message, whether it is reached from the payment menu or from a click
        /// on a restricted column.
        /// </summary>
        private void DoUserPaySubscription()
        {
            DorlarenMessageBox.ShowError(this, "На текущий момент по техническим причинам оплата подписки недоступна. Пожалуйста, воспользуйтесь новым тестовым периодом, заполнив анкету на главной странице.");
        }

        /// <summary>
        /// Авторизация пользователя
        /// </summary>
        /// <param name="needAlwaysFormShow">Обязательное отображение формы оплаты независимо от текущего состояния оплаты</param>
        private void DoUserPay(bool needAlwaysFormShow)
        {
            // With false, as called from StartForm_Shown, nothing is shown. With true, from the
            // payment-state menu item, it shows the same message as DoUserPaySubscription.
            if (needAlwaysFormShow)
            {
                DorlarenMessageBox.ShowError(this, "На текущий момент по техническим причинам оплата подписки недоступна. Пожалуйста, воспользуйтесь новым тестовым периодом, заполнив анкету на главной странице.");
            }
        }

        /// <summary>
        /// Подписаться на текущий фильтр
        /// </summary>
        private void SetSubscription(DorlarenDataFilter filter)
        {
            try
            {
                // A null filter or one with no conditions is rejected before any server call.
                if (filter == null || filter.Count == 0)
                {
                    DorlarenMessageBox.ShowWarning(this, "Для данного фильтра не задано ни одного условия!", "Подписка");
                    return;
                }

                // Loads the extra agent data before the subscription dialog opens.
                DorlarenProcessDataManager.Instance.DoWork(this, 
                    new DorlarenProcessDataMethod(RealtyManager.Instance.UserGetAgentDataInfo)); //Получить доп инфу
                

                using (RealtyStart.UserForm.UserSubscriptionForm subscriboose = new RealtyStart.UserForm.UserSubscriptionForm())
                {
                    if (subscriboose.ShowDialog(this) == DialogResult.OK)
                    {
                        // Both callers come from a rubric view: the menu handler checks the item
                        // type, and the tab button sits on the notice panel, which is shown only
                        // for rubric items.
                        int filterRubricaID = (_navigationControl.CurentItem as RealtyRubricaItem).ID;

                        // Sends the rubric ID, the filter as a query string and as readable
                        // Russian text, and every option from the dialog in one server call.
                        DorlarenProcessDataManager.Instance.DoWork(
                            this,
                            new DorlarenProcessDataDelegate(RealtyManager.Instance.UserAddSubscription),
                            filterRubricaID,
                            filter.GetStringFilter("notice"),
                            filter.GetStringFilterRus(),
                            subscriboose.Email,
                            subscriboose.CopyEmail,
                            subscriboose.Header,
                            subscriboose.IsEnclosure,
                            subscriboose.ContactType,
                            subscriboose.myContact,
                            subscriboose.Note,
                            subscriboose.IsNewOnlyNotice);
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при попытке подписаться на рассылку по текущему фильтру!", ex);
                }
            }
        }

        #endregion



        #region Обработчики меню  и панели инструментов

        /// <summary>
        /// Обновить базу
        /// </summary>
        private void _getUpdateToolStripButton_Click(object sender, EventArgs e)
        {
            // Asks only for the update info, without the rubric count that StartForm_Shown also
            // fetches, and then takes the same decision path.
            RealtyReturnDataUpdateInfoValue updateRetValue = (RealtyReturnDataUpdateInfoValue)
                    DorlarenProcessDataManager.Instance.DoWork(this,
                        new DorlarenProcessDataDelegate(RealtyManager.Instance.NoticeGetNeedUpdateInfo));
            GetUpdateData(updateRetValue);
            _navigationControl.Invalidate();
        }

        #region Обработчики меню "Сервис"
        private void _settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the current view only if the settings dialog reports that the data needs
            // refreshing.
            using (RealtyStart.ProgramForm.ProgramSettingForm setting = new RealtyStart.ProgramForm.ProgramSettingForm())
            {
                setting.ShowDialog(this);
                if (setting.NeedRefreshData)
                {
                    SetRubrica(_navigationControl.CurentItem);
                }
            }
        }
        #endregion

        #region Обработчики навигации
        private void _navigationControl_DorlarenNavigationControlChanged(INavigateItem oldNavigateItem, INavigateItem newNavigateItem)
        {
            // Only the new item matters; the previous one is ignored.
            SetRubrica(newNavigateItem);
        }


        #endregion



        #region Обработчики меню "Профиль"
        /// <summary>
        /// Выйти из программы
        /// </summary>
        private void _exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the tab filters before the form goes away.
            this.Close();
        }

        /// <summary>
        /// Сменить пользователя
        /// </summary>
        private void _changeUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The login dialog opens pre-filled with the current login, password and save-user
            // choice.
            using (RealtyStart.UserForm.UserAuthenticationForm auth = new RealtyStart.UserForm.UserAuthenticationForm(RealtyManager.Instance.User.Login, RealtyManager.Instance.User.PasswordString, RealtyManager.Instance.User.NeedSaveUser))
            {
                auth.ShowDialog(this);
            }
            // The menu is refreshed whatever the dialog result, so text and enabled items follow
            // any login change.
            RefreshMenu();
        }

        /// <summary>
        /// Учетные данные пользователя
        /// </summary>
        private void _userSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when nobody is logged in; RefreshMenu also keeps the item disabled in
            // that case.
            if (RealtyManager.Instance.User.IsLogined)
            {
                DorlarenProcessDataManager.Instance.DoWork(this,
                    new DorlarenProcessDataMethod(RealtyManager.Instance.UserGetAgentDataInfo),     //Получить доп инфу
                    new DorlarenProcessDataMethod(RealtyManager.Instance.ComputerGetInfo));

                using (RealtyStart.UserForm.UserSettingForm userSetting = new RealtyStart.UserForm.UserSettingForm())
                {
                    userSetting.ShowDialog(this);
                }
            }
        }
        #endregion

        #region Обработчики меню "Отчёты"
        /// <summary>
        /// Проверка количества строк на экспорт
        /// </summary>
        private bool CheckRowCountToDataExport()
        {
            // Uses the same 1000-row cap as GetExportData. This method only asks the user, and the
            // trimming happens there. 800 rows pass without a question, while 1500 rows need a
            // Yes.
            const int MAX_EXCEL_ROW_COUNT = 1000;

            // With no rubric open there is nothing to export: warn here, on the UI thread, before any export starts.
            if (!(_navigationControl.CurentItem is RealtyRubricaItem) || _noticeTable == null)
            {
                DorlarenMessageBox.ShowWarning(this, "Не выбрана ни одна рубрика!");
                return false;
            }

            //Количество записей
            int countRow = _noticeTable.RowCount;
            //Количество выделенных записей
            int countSelectRow = _noticeTable.GetSelectedRows().Length;
            //Количество экспортируемых записей
            int countExportRow = countSelectRow > 0 ? countSelectRow : countRow;
           
            // The question appears only when the selected rows, or all rows if none are selected,
            // exceed the cap.
            if (countExportRow > MAX_EXCEL_ROW_COUNT)
            {
                if (DorlarenMessageBox.ShowQuestion(this, "Вы выбрали слишком много записей. В отчёт попадёт только первая " + MAX_EXCEL_ROW_COUNT + " записей. Продолжить?") != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Экспорт в Excel формат для агента
        /// </summary>
        private void _fullDataXlsExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Full exports go straight to the export method with ExportMode.Full as the single
            // parameter.
            if (CheckRowCountToDataExport())
            {
                DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(ExportToExcel), ExportMode.Full);
            }
        }

        /// <summary>
        /// Экспорт в текстовый файл для агента
        /// </summary>
        private void _fullDataTxtExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckRowCountToDataExport())
            {
                DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(ExportToText), ExportMode.Full);
            }
        }

        /// <summary>
        /// Экспорт в html
        /// </summary>
        private void _fullDataHtmlExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckRowCountToDataExport())
            {
                DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(ExportToHtml), ExportMode.Full);
            }
        }


        /// <summary>
        /// Экспорт в Excel формат для клиента
        /// </summary>
        private void _shortDataXlsExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckRowCountToDataExport())
            {
                // The agent data is loaded first so that the client header holds current user
                // details; both steps run in one DoWork call.
                DorlarenProcessDataManager.Instance.DoWork(this,
                    new DorlarenProcessDataMethod(RealtyManager.Instance.UserGetAgentDataInfo),     //Получить доп инфу
                    new DorlarenProcessDataMethod(ExportToExcel, ExportMode.Client));                    //Начать экспорт
            }
        }

        /// <summary>
        /// Экспорт в текстовый файл для клиента
        /// </summary>
        private void _shortDataTxtExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckRowCountToDataExport())
            {
                // The client text export writes no user header, so it skips loading the agent
                // data.
                DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(ExportToText), ExportMode.Client);
            }
        }

        /// <summary>
        /// Экспорт в html
        /// </summary>
        private void _shortDataHtmlExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckRowCountToDataExport())
            {
                DorlarenProcessDataManager.Instance.DoWork(this, 
                    new DorlarenProcessDataMethod(RealtyManager.Instance.UserGetAgentDataInfo),     //Получить доп инфу
                    new DorlarenProcessDataMethod(ExportToHtml, ExportMode.Client));                        //Начать экспорт
            }
        }
        #endregion

        #region Обработчики меню "Рассылка"
        #region Подписка

        /// <summary>
        /// Управление рассылками
        /// </summary>
        private void _subscriptionManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RealtyManager.Instance.User.IsLogined)
            {
                // The subscription table is fetched first and handed to the management form.
                using (Form frmU = new RealtyStart.UserForm.UserSubscriptionManagementForm(
                    (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(
                        this,
                        new DorlarenProcessDataDelegate(RealtyManager.Instance.UserGetSubscriptionManagementTable))))
                {
                    frmU.ShowDialog(this);
                }
            }

        }
        #endregion
        #endregion

        #region  Обработчики меню "Блокнот"
        /// <summary>
        /// Добавить текущую запись в блокнот
        /// </summary>
        private void _addToNotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //Получить текущую рубрику
                RealtyRubricaItem item = _navigationControl.CurentItem as RealtyRubricaItem;
                // Needs a current rubric, whose full text is saved with the notebook entry.
                if (item == null)
                {
                    DorlarenMessageBox.ShowWarning(this, "Не выбрана ни одна рубрика!");
                    return;
                }

                //Получить индекс текущей строки
                int rowIndex = _noticeGrid.GridCurentRowIndex;
                // Needs a current grid row, whose index also selects the row from _noticeTable.
                if (rowIndex < 0)
                {
                    DorlarenMessageBox.ShowWarning(this, "Не выбрана запись для добавления в блокнот!");
                    return;
                }

                //Ввести текст комментария
                using (RealtyStart.NotebookForm.NotebookEditForm frm = new RealtyStart.NotebookForm.NotebookEditForm())
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        // Saves the notice row, the rubric's full text and the typed comment. The
                        // bool result chooses between the success and the error message.
                        if ((bool)DorlarenProcessDataManager.Instance.DoWork(
                            this,
                            new DorlarenProcessDataDelegate(RealtyManager.Instance.NotebookAddRow), 
                            _noticeTable[rowIndex],
                            item.FullText,
                            frm.CommentText))
                        {
                            DorlarenMessageBox.ShowCorrect(this, "Запись добавленна в блокнот!");
                        }
                        else
                        {
                            DorlarenMessageBox.ShowError(this, "Запись не добавленна в блокнот!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при добавлении записи в блокнот!", ex);
                }
            }
        }

        /// <summary>
        /// Открыть блокнот
        /// </summary>
        private void _openNotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (RealtyStart.NotebookForm.NotebookListForm frm = new RealtyStart.NotebookForm.NotebookListForm())
            {
                frm.ShowDialog(this);
            }
        }
        #endregion

        #region Обработчики меню "Помощь"
        /// <summary>
        /// Вызов справки
        /// </summary>
        private void _infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the help file from the start-up folder.
            DorlarenCommonFunction.RunProc(Application.StartupPath + @"\EBDN&C.chm");
        }

        /// <summary>
        /// Показать форму с информацией о программе
        /// </summary>
        private void _aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (RealtyStart.ProgramForm.ProgramAboutForm about = new RealtyStart.ProgramForm.ProgramAboutForm())
            {
                about.ShowDialog(this);
            }
        }
        #endregion

        #region Обработчики меню "Рассылка"
        #region Подписка
        /// <summary>
        /// Подписаться на рассылку по текущему фильтру
        /// </summary>
        private void _subscriptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RealtyManager.Instance.User.IsLogined)
            {
                if (!(_navigationControl.CurentItem is RealtyRubricaItem))
                {
                    DorlarenMessageBox.ShowWarning(this, " Для данного действия необходимо выбрать рубрику!", "Подписка");
                    return;
                }

                // Uses the filter that the selected tab last applied to _noticeTable.
                SetSubscription(_noticeTable.Filter);
            }
            else
            {
                DorlarenMessageBox.ShowWarning(this, "Для данного действия необходима авторизация!", "Подписка");
            }
        }
        #endregion
        #endregion

        #region Обработчики меню "Оплата"
        /// <summary>
        /// Оплатить
        /// </summary>
        private void _payToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoUserPaySubscription();
        }

        /// <summary>
        /// Проверить состояние оплаты
        /// </summary>
        private void _checkPayStateStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passing true makes DoUserPay show its message.
            DoUserPay(true);
        }
        #endregion

        /// <summary>
        /// Отправить сообщение
        /// </summary>
        private void _sendMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // false with -1 sends a general message tied to no notice. The complaint button
                // instead passes true and the current notice ID.
                using (RealtyStart.ProgramForm.ProgramSendMessageForm sendMessage = new RealtyStart.ProgramForm.ProgramSendMessageForm(false, -1))
                {
                    sendMessage.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при отправлении сообщения!", ex);
                }
            }
        }

        /// <summary>
        /// Сохранить данные при закрытии формы
        /// </summary>
        private void StartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // One save method is queued for each non-parent rubric that has tabs, and all of
                // them run in a single DoWork call.
                List<DorlarenProcessDataMethod> methods = new List<DorlarenProcessDataMethod>();
                for (int i = 0; i < RealtyManager.Instance.SettingCollection.RubricaCollectionList.Rubrica.Count; i++)
                {
                    if (!RealtyManager.Instance.SettingCollection.RubricaCollectionList.Rubrica[i].IsParent
                        && RealtyManager.Instance.SettingCollection.RubricaCollectionList.Rubrica[i].TabPages.Count > 0)
                    {
                        List<DorlarenDataFilter> filters = new List<DorlarenDataFilter>();
                        for (int j = 0; j < RealtyManager.Instance.SettingCollection.RubricaCollectionList.Rubrica[i].TabPages.Count; j++)
                        {
                            RealtyManagers.Classes.Page page = RealtyManager.Instance.SettingCollection.RubricaCollectionList.Rubrica[i].TabPages[j] as RealtyManagers.Classes.Page;
                            // Pages with a null or empty filter are skipped. A rubric whose tabs
                            // are all empty still gets a save call, with an empty array.
                            if (page.Filter != null && page.Filter.Count > 0)
                            {
                                filters.Add(page.Filter);
                            }
                        }
                        methods.Add(new DorlarenProcessDataMethod(RealtyManager.Instance.ApplicationSaveDorlarenDataFilterFromRubrica,
                            RealtyManager.Instance.SettingCollection.RubricaCollectionList.Rubrica[i], filters.ToArray()));
                    }
                }
                DorlarenProcessDataManager.Instance.DoWork(this, methods.ToArray());
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при сохранении вкладок!", ex);
                }
            }
        }
        #endregion
    }
}
