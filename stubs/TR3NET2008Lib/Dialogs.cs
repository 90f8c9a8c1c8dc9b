// Stand-in for the dialogs of the absent TR3NET2008Lib (BaseDialog, showMsg and the TR3Dlg*,
// STDlg*, EPCDlg* input dialogs). Each input dialog is a working form: it shows one field for
// every member of its ctrlDATA values, and OK writes what was entered back into them.
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace TR3NET2008Lib
{
    /// <summary>A form with a title panel over its client area.</summary>
    public class BaseDialog : Form
    {
        private readonly Label m_TitlePanel = new Label();

        public BaseDialog()
        {
            m_TitlePanel.Dock = DockStyle.Top;
            m_TitlePanel.Height = 32;
            m_TitlePanel.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(m_TitlePanel);
        }

        public string TitlePanelText
        {
            get { return m_TitlePanel.Text; }
            set { m_TitlePanel.Text = value; }
        }

        public Point TitlePanelTextLocation
        {
            get { return new Point(m_TitlePanel.Padding.Left, m_TitlePanel.Padding.Top); }
            set { m_TitlePanel.Padding = new Padding(value.X, value.Y, 0, 0); }
        }
    }

    /// <summary>A modeless message window with an optional Cancel button that sets WaitCancel.</summary>
    public class showMsg : Form
    {
        private readonly Label m_Information = new Label();
        private readonly Button m_Cancel = new Button();

        public showMsg()
        {
            Text = "TR3";
            ClientSize = new Size(320, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            m_Information.SetBounds(12, 12, 296, 50);
            m_Cancel.SetBounds(120, 70, 80, 26);
            m_Cancel.Text = "Cancel";
            m_Cancel.Click += (s, e) => WaitCancel = true;
            Controls.Add(m_Information);
            Controls.Add(m_Cancel);
        }

        public string InformationText
        {
            get { return m_Information.Text; }
            set { m_Information.Text = value; }
        }

        public bool VisibleCancel
        {
            get { return m_Cancel.Visible; }
            set { m_Cancel.Visible = value; }
        }

        public bool VisibleInformation
        {
            get { return m_Information.Visible; }
            set { m_Information.Visible = value; }
        }

        public bool WaitCancel { get; set; }
    }

    /// <summary>
    /// The input dialogs: the public fields named ctrlDATA... hold the values shown; each member of
    /// them gets a text box (numbers, strings, hex for byte arrays), a check box or a list.
    /// </summary>
    public class DataDialog : Form
    {
        private readonly TableLayoutPanel m_Table = new TableLayoutPanel();
        private readonly System.Collections.Generic.List<Action> m_Store = new System.Collections.Generic.List<Action>();
        private string m_Error;

        public DataDialog(params object[] modes)
        {
            Text = GetType().Name + (modes.Length > 0 ? " - " + modes[0] : "");
            StartPosition = FormStartPosition.CenterParent;
            AutoScroll = true;
            ClientSize = new Size(460, 420);
            m_Table.ColumnCount = 2;
            m_Table.AutoSize = true;
            m_Table.Dock = DockStyle.Top;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.None, Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Accept();
            Controls.Add(m_Table);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.Name.StartsWith("ctrlDATA") && Shows(field.Name))
                {
                    FieldInfo holder = field;
                    object shown = field.GetValue(this);
                    AddMembers(shown != null ? shown.GetType() : field.FieldType, () => holder.GetValue(this), v => holder.SetValue(this, v), "", 0);
                }
            }
        }

        /// <summary>Writes every entry back; stays open and says which entry is wrong when one does not parse.</summary>
        public void Accept()
        {
            m_Error = null;
            foreach (Action store in m_Store) store();
            if (m_Error == null) m_Error = CheckData();
            if (m_Error != null)
            {
                MessageBox.Show(this, m_Error, Text);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>Whether the dialog shows that ctrlDATA field: a dialog of several kinds shows only its kind's.</summary>
        protected virtual bool Shows(string field)
        {
            return true;
        }

        /// <summary>The dialog's own check of the entered values: a message, or null when they may be taken.</summary>
        protected virtual string CheckData()
        {
            return null;
        }

        private void AddMembers(Type type, Func<object> get, Action<object> set, string prefix, int depth)
        {
            if (get() == null)
            {
                if (type.IsClass && type.GetConstructor(Type.EmptyTypes) != null) set(Activator.CreateInstance(type));
                else return;
            }
            foreach (FieldInfo member in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                FieldInfo f = member;
                Type t = f.FieldType;
                string name = prefix + f.Name;
                Func<object> getMember = () => f.GetValue(get());
                Action<object> setMember = v => { object owner = get(); f.SetValue(owner, v); set(owner); };
                if (IsSimple(t)) AddEditor(name, t, getMember, setMember);
                else if (depth < 2) AddMembers(t, getMember, setMember, name + ".", depth + 1);
            }
        }

        private static bool IsSimple(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(byte[]) || t == typeof(decimal);
        }

        private void AddEditor(string name, Type type, Func<object> get, Action<object> set)
        {
            Control editor;
            object value = get();
            if (type == typeof(bool))
            {
                CheckBox box = new CheckBox { Checked = (bool)value };
                m_Store.Add(() => set(box.Checked));
                editor = box;
            }
            else if (type.IsEnum)
            {
                ComboBox list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
                list.Items.AddRange(Enum.GetNames(type));
                list.SelectedItem = Enum.GetName(type, value);
                m_Store.Add(() => { if (list.SelectedItem != null) set(Enum.Parse(type, (string)list.SelectedItem)); });
                editor = list;
            }
            else
            {
                TextBox box = new TextBox { Width = 220 };
                box.Text = type == typeof(byte[]) ? functionGroup.ByteArrayToHexString((byte[])value, false) : Convert.ToString(value, CultureInfo.InvariantCulture);
                m_Store.Add(() =>
                {
                    try
                    {
                        set(type == typeof(byte[]) ? functionGroup.HexStringToByteArray(box.Text)
                            : type == typeof(string) ? box.Text
                            : Convert.ChangeType(box.Text, type, CultureInfo.InvariantCulture));
                    }
                    catch (Exception)
                    {
                        m_Error = name + ": " + box.Text;
                    }
                });
                editor = box;
            }
            editor.Name = name;
            m_Table.Controls.Add(new Label { Text = name, AutoSize = true });
            m_Table.Controls.Add(editor);
        }
    }

    /// <summary>The interface settings: serial port and speed, or LAN address and port.</summary>
    public class TR3DlgRWInterface : DataDialog
    {
        public RWInterfaceInfo ctrlDATA;

        protected override string CheckData()
        {
            if (ctrlDATA.RWInterface == TR3_RWInterface.LAN && string.IsNullOrEmpty(ctrlDATA.ServerIPAddr))
            {
                return "IPアドレスを入力してください。";
            }
            return null;
        }
    }
}
