/*
 * Two modal dialogs gather input before a report or query runs. The first reads a list of
 * parameter definitions from XML and builds one row per definition, each with a label, a "?" help
 * button and an input control picked by the definition's control type; combo boxes can be filled
 * by running a SQL query. Each row panel's Tag holds its definition, which is how SaveIt later
 * turns every row's input into a typed SqlParameter, exposed through SQLParamArray once the dialog
 * returns OK. The second dialog returns OK only when the hash of the typed password equals the
 * value passed in. In both dialogs the Save button and the mapped Save accelerator key both run
 * the same SaveIt.
 */
using FastReport;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using static LordaTo.F_LordaTo_Main;
using static System.Windows.Forms.LinkLabel;

namespace LordaTo
{
    public partial class F_ZestDef_GetParam : Form    
    {
        /// <summary>
        /// Filled only by SaveIt, with one entry per row panel in panParam's child order, which is
        /// the reverse of the XML list order.
        /// </summary>
        private List<SqlParameter> sqlParamList;
        /// <summary>
        /// Parameter definitions read from the XML; stays an empty list if deserialization throws,
        /// or becomes null if the deserializer returns null.
        /// </summary>
        private readonly List<ZestDefParams> paramList;
        /// <summary>
        /// The tip shown by the last help-button click, kept so the next click can dispose it and
        /// only one tip is live at a time.
        /// </summary>
        private gnToolTip helpToolTip;


        /// <summary>
        /// Rows are built in the constructor, so combo-box queries run against CommonInfo.Conn
        /// before the form is shown, and any exception they throw escapes from here.
        /// </summary>
        public F_ZestDef_GetParam(string xmlParamString)
        {
            InitializeComponent();

            var paramControl = ParamControlType.TextBox;
            var paramType = SqlDbType.VarChar;

            paramList = new List<ZestDefParams>();

            try
            {
                // Any exception here is swallowed and leaves the empty list assigned just above,
                // so the dialog opens with no rows and SaveIt returns an empty parameter array.
                lanroVio.XmlSerializer<List<ZestDefParams>> serial = new lanroVio.XmlSerializer<List<ZestDefParams>>();

                StringReader srXml = new StringReader(xmlParamString);

                paramList = serial.Deserialize(srXml);

            }
            catch
            {
            }

            // Guards against a deserializer that returns null instead of throwing.
            if (paramList != null)
            {
                // Walks the list from last to first. paramControl and paramType are reassigned on
                // every pass, so nothing carries over from one definition to the next.
                for (int i = paramList.Count - 1; i >= 0; i--)
                {
                    // próbujemy sparsować parametry kontrolek

                    try
                    {
                        // Enum.Parse is case-sensitive and throws on a null or unknown name, so
                        // any value that does not exactly match a ParamControlType member gives a
                        // text box.
                        paramControl = Enum.Parse<ParamControlType>(paramList[i].ParamControl);
                    }
                    catch
                    {
                        paramControl = ParamControlType.TextBox;
                    }

                    // i typu parametrów

                    try
                    {
                        // A missing or unknown type name falls back to VarChar, here and when
                        // the parameters are saved.
                        paramType = Enum.Parse<SqlDbType>(paramList[i].SQLType);
                    }
                    catch
                    {
                        paramType = SqlDbType.VarChar;
                    }

                    // tworzenie panelu dla każdego parametru

                    var pan = new Panel()
                    {
                        Parent = panParam,
                        Name = "pan" + paramList[i].Name.Replace("@", ""),
                        Height = 36,
                        Dock = DockStyle.Top,
                        Tag = paramList[i],
                        Margin = new Padding(0, 2, 0, 2)
                    };
                    panParam.Controls.Add(pan);
                    // Puts paramList[i] at child index Count-1-i; with three items, item 2 goes to
                    // index 0 and item 0 to index 2. Docking to the top is laid out from the
                    // highest index down, so item 0 ends up as the top row, while SaveIt, which
                    // walks indexes upward, emits item 2's parameter first.
                    panParam.Controls.SetChildIndex(pan, paramList.Count - 1 - i);

                    // to niestety trzeba zrobić, żeby daty pojawiły się w odwrotnej kolejności

                    var lbl = new Label()
                    {
                        Parent = pan,
                        Left = 15,
                        Top = 11,
                        Name = "lbl" + paramList[i].Name.Replace("@", ""),
                        Width = 210,
                        AutoEllipsis = true,
                        Text = paramList[i].Title
                    };
                    pan.Controls.Add(lbl);

                    // The button sits at x 235 to 259, between the label (x 15 to 225) and the
                    // input control at x 260. Its Tag carries the help text, falling back to the
                    // title when there is no description.
                    var btn = new Button()
                    {
                        Left = 235,
                        Top = 7,
                        Height = 24,
                        Width = 24,
                        Text = "?",
                        Tag = paramList[i].Description ?? paramList[i].Title,
                        Name = "btn" + paramList[i].Name.Replace("@", "")
                    };
                    btn.Click += Btn_Click;
                    pan.Controls.Add(btn);

                    switch (paramControl)
                    {
                        case ParamControlType.TextBox:

                            // The input control's Tag is the parameter name. The row panel's Tag,
                            // not this one, is what SaveIt reads.
                            var tb = new gnTextBoxCtrl()
                            {
                                Parent = pan,
                                Left = 260,
                                Top = 8,
                                Name = "tb" + paramList[i].Name.Replace("@", ""),
                                Tag = paramList[i].Name
                            };

                            // Only the three integer types get a digits-only, 100-pixel box; every
                            // other type, dates included, accepts any characters, and SaveIt
                            // converts the text by the SQL type.
                            switch (paramType)
                            {
                                case SqlDbType.Int:
                                case SqlDbType.SmallInt:
                                case SqlDbType.TinyInt:
                                    tb.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
                                    tb.Width = 100;
                                    break;

                                default:
                                    tb.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.AllChars;
                                    tb.Width = 350;
                                    break;
                            }

                            // Optional text boxes get no handlers, so ValidateChildren accepts
                            // them empty.
                            if (paramList[i].Required != 0)
                            {
                                tb.Validating += TextBox_Validating;
                                tb.Validated += TextBox_Validated;
                            }
                            pan.Controls.Add(tb);
                            break;

                        case ParamControlType.ComboBox:
                            var cb = new gnComboBoxCtrl()
                            {
                                Parent = pan,
                                Left = 260,
                                Width = 350,
                                Top = 8,
                                Name = "cb" + paramList[i].Name.Replace("@", ""),
                                Tag = paramList[i].Name,
                                DisplayMember = paramList[i].ParamControlDisplayField,
                                ValueMember = paramList[i].ParamControlValueField
                            };

                            // With no list source the combo box has no items, so SelectedItem
                            // stays null and a required one can never pass validation.
                            if (!string.IsNullOrEmpty(paramList[i].ParamControlListSource))
                            {
                                DataTable dt = new DataTable();

                                SqlCommand cmd = new SqlCommand(paramList[i].ParamControlListSource, CommonInfo.Conn)
                                {
                                    CommandTimeout = CommonInfo.SQLCommandTimeout
                                };

                                SqlParameter param;
                                // All five context values are always bound, whether or not the
                                // query text refers to them.
                                param = new SqlParameter("@LoginName", SqlDbType.NVarChar, 20)
                                {
                                    Value = CommonInfo.LoginName
                                };
                                cmd.Parameters.Add(param);

                                param = new SqlParameter("@LoginType", SqlDbType.VarChar, 1)
                                {
                                    Value = CommonInfo.LoginType == TypesOfLogin.User ? "U" : "A"
                                };
                                cmd.Parameters.Add(param);

                                param = new SqlParameter("@ModuleName", SqlDbType.NVarChar, 20)
                                {
                                    Value = CommonInfo.ModuleName
                                };
                                cmd.Parameters.Add(param);

                                param = new SqlParameter("@CurrentIDContext", SqlDbType.Int)
                                {
                                    Value = CommonInfo.CurrentIDContext
                                };
                                cmd.Parameters.Add(param);

                                param = new SqlParameter("@CurrentStringContext", SqlDbType.NVarChar, 20)
                                {
                                    Value = CommonInfo.CurrentStringContext
                                };
                                cmd.Parameters.Add(param);

                                SqlDataAdapter da = new SqlDataAdapter(cmd);
                                // Fill runs the query and adds one row per result row; the combo's
                                // DisplayMember and ValueMember must name columns of this result.
                                da.Fill(dt);

                                cb.DataSource = dt;
                            }

                            if (paramList[i].Required != 0)
                            {
                                cb.Validating += ComboBox_Validating;
                                cb.Validated += ComboBox_Validated;
                            }

                            pan.Controls.Add(cb);
                            break;

                        case ParamControlType.DatePicker:
                            var dtp = new gnDateTimePicker()
                            {
                                Parent = pan,
                                Left = 260,
                                Top = 8,
                                Width = 120,
                                Name = "dtp" + paramList[i].Name.Replace("@", ""),
                                Tag = paramList[i].Name
                            };

                            // Optional date pickers start empty and send DBNull; required ones
                            // start at today's date with no time and cannot be cleared, so they
                            // need no Validating handler.
                            if (paramList[i].Required == 0)
                            {
                                dtp.AllowNull = true;
                                dtp.Value = null;
                            }
                            else
                            {
                                //Wymagane
                                dtp.AllowNull = false;
                                dtp.Value = DateTime.Now.Date;
                            }

                            pan.Controls.Add(dtp);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a fresh tooltip on each click and shows the clicked button's Tag text just above
        /// the button.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            helpToolTip?.Dispose();
            var tt = new gnToolTip();
            helpToolTip = tt;
            // Turns the button's position, which is relative to its row panel, into screen
            // coordinates and then into form client coordinates. A button at (235, 7) in a panel
            // whose origin is at form point (0, 72) gives (235, 79).
            var temp = (sender as Button).FindForm().PointToClient((sender as Button).Parent.PointToScreen((sender as Button).Location));
            tt.ToolTipTitle = "Opis:";
            // Shows the tip one button height higher, so in the example above it appears at y 55
            // (79 minus 24); a null Tag shows the fallback text.
            tt.Show((sender as Button).Tag as string ?? "Brak info", this, temp.X, temp.Y - (sender as Button).Height);
        }

        /// <summary>
        /// Reads sqlParamList, which exists only after a successful SaveIt, so call this only when
        /// the dialog has returned OK.
        /// </summary>
        public SqlParameter[] SQLParamArray { get => sqlParamList.ToArray(); }

        private void SaveIt()
        {
            // ValidateChildren runs the Validating handlers, which are attached only to required
            // text boxes and combo boxes. Setting DialogResult on a modal form closes it, so a
            // failed check only shows the message and leaves the dialog open.
            if (!ValidateChildren())
            {
                MessageBox.Show("Uzupełnij brakujące pola", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Rebuilt on each successful save, so a second Save does not append duplicates.
            sqlParamList = new List<SqlParameter>();

            foreach (Control item in panParam.Controls)
            {
                // An exact type match picks out only the row panels; derived panel types would be
                // skipped.
                if (item.GetType() == typeof(Panel))
                {
                    var zdp = (ZestDefParams)item.Tag;

                    var sqlParam = new SqlParameter
                    {
                        ParameterName = zdp.Name,
                        SqlDbType = Enum.TryParse<SqlDbType>(zdp.SQLType, out var parsedType) ? parsedType : SqlDbType.VarChar
                    };

                    // Size and Precision are set only for a positive MaxLength. Precision must
                    // convert to a byte (0 to 255), or Convert.ToByte throws and the save stops.
                    if (zdp.MaxLength > 0)
                    {
                        sqlParam.Size = zdp.MaxLength;
                        sqlParam.Precision = Convert.ToByte(zdp.Precision);
                    }

                    // The label and help button match none of the three input types, so only the
                    // row's input control sets Value.
                    foreach (Control item2 in item.Controls)
                    {
                        if (item2.GetType() == typeof(gnTextBoxCtrl))
                        {
                            switch (sqlParam.SqlDbType)
                            {
                                case SqlDbType.DateTime:
                                case SqlDbType.Date:
                                    var x = (item2 as gnTextBoxCtrl).Text;

                                    DateTime dt = x.ParseOrDefault<DateTime>();

                                    sqlParam.Value = dt;

                                    break;

                                case SqlDbType.Int:
                                    sqlParam.Value = (item2 as gnTextBoxCtrl).TextAsInt();
                                    break;

                                case SqlDbType.SmallInt:
                                    // Convert throws OverflowException for values outside the
                                    // target range, for example above 32767 for SmallInt or above
                                    // 255 for TinyInt.
                                    sqlParam.Value = Convert.ToInt16((item2 as gnTextBoxCtrl).TextAsInt());
                                    break;

                                case SqlDbType.TinyInt:
                                    sqlParam.Value = Convert.ToByte((item2 as gnTextBoxCtrl).TextAsInt());
                                    break;

                                default:
                                    sqlParam.Value = (item2 as gnTextBoxCtrl).Text;
                                    break;
                            }
                        }
                        else if (item2.GetType() == typeof(gnDateTimePicker))
                        {
                            // An empty optional picker is sent as DBNull no matter what SQL type
                            // is declared.
                            if ((item2 as gnDateTimePicker).Value == null)
                            {
                                sqlParam.Value = DBNull.Value;
                            }
                            else
                            {
                                switch (sqlParam.SqlDbType)
                                {
                                    case SqlDbType.Char:
                                    case SqlDbType.NChar:
                                    case SqlDbType.NVarChar:
                                    case SqlDbType.VarChar:
                                        // Text-typed parameters get the date as eight digits, year
                                        // then month then day, each zero-padded; other types
                                        // receive the DateTime itself.
                                        sqlParam.Value = ((DateTime)(item2 as gnDateTimePicker).Value).ToString(@"yyyyMMdd");
                                        break;

                                    default:
                                        sqlParam.Value = (DateTime)(item2 as gnDateTimePicker).Value;
                                        break;
                                }
                            }
                        }
                        else if (item2.GetType() == typeof(gnComboBoxCtrl))
                        {
                            // An unselected combo box is sent as DBNull. A selected one sends the
                            // value from the ValueMember column, not the displayed text.
                            if ((item2 as gnComboBoxCtrl).SelectedItem == null)
                            {
                                sqlParam.Value = DBNull.Value;
                            }
                            else
                            {
                                sqlParam.Value = (item2 as gnComboBoxCtrl).SelectedValue;
                            }
                        }
                    }

                    sqlParamList.Add(sqlParam);
                }
            }

            // Setting DialogResult on a modal form closes it, so the caller sees OK only after
            // every row has been converted.
            DialogResult = DialogResult.OK;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control does; only keys found
        /// in the accelerator table are handled.
        /// </summary>
        private void F_ZestDef_GetParam_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            var inputkey = new AcceleratorKey(e.KeyData);


            // Keys not in the table keep Handled false and reach the focused control normally.
            if (Parametry.accelHash.ContainsKey(inputkey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveIt();
                        break;
                }

                // Marks any mapped key as handled, even one mapped to an action other than Exit or
                // Save, so the control never receives it.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs only after validation succeeds and clears the error icon left by a failed check.
        /// </summary>
        private void ComboBox_Validated(Object sender, EventArgs e)
        {
            errorProv.SetError((sender as gnComboBoxCtrl), String.Empty);
        }

        /// <summary>
        /// A combo box with no selection cancels validation and shows the error icon. With
        /// AutoValidate set to allow focus changes, focus can still move on, and ValidateChildren
        /// reports the failure on save.
        /// </summary>
        private void ComboBox_Validating(Object sender, CancelEventArgs e)
        {
            e.Cancel = (sender as gnComboBoxCtrl).SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError((sender as gnComboBoxCtrl), "Pole jest wymagane");
            }
        }

        private void TextBox_Validated(Object sender, EventArgs e)
        {
            errorProv.SetError((sender as gnTextBoxCtrl), String.Empty);
        }

        /// <summary>
        /// Only an empty text counts as missing, so a box holding only spaces passes.
        /// </summary>
        private void TextBox_Validating(Object sender, CancelEventArgs e)
        {
            e.Cancel = (sender as gnTextBoxCtrl).TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError((sender as gnTextBoxCtrl), "Pole jest wymagane");
            }
        }

        private void F_ZestDef_GetParam_Shown(object sender, EventArgs e)
        {
        }

    }

    public partial class F_ZestDef_GetPwd : Form 
    {
        /// <summary>
        /// The stored hash that the hashed input is compared with.
        /// </summary>
        private readonly string _pwd;


        public F_ZestDef_GetPwd(string pwd)
        {
            InitializeComponent();
            _pwd = pwd;
        }


        /// <summary>
        /// A wrong password gives Cancel, the same result as Exit, so the caller cannot tell a
        /// mismatch from a cancel.
        /// </summary>
        private void SaveIt()
        {
            // The comparison is an ordinal, case-sensitive string match between the stored value
            // and the hash of the typed text.
            if (_pwd.Equals(RalroZa.RalroZaClass.ComputePwdHash(tbPwd.Text)))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
            // DialogResult has already been set, so the caller receives OK or Cancel whichever way
            // the form closes.
            Close();
        }

        private void F_ZestDef_GetPwd_KeyDown(object sender, KeyEventArgs e)
        {

            e.Handled = false;

            var inputkey = new AcceleratorKey(e.KeyData);


            if (Parametry.accelHash.ContainsKey(inputkey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveIt();
                        break;
                }

                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        /// <summary>
        /// btnExit also has DialogResult Cancel and is the form's CancelButton, so both the button
        /// and the Esc key close the form with Cancel.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }


}
