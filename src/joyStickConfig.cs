/*
 * Maps joystick inputs to copter controls. setCopter is what brings the control to life: it fills
 * the mode lists, sets up the grid, creates the device daemon, starts a background polling thread
 * and loads the saved settings. The thread polls the daemon about every 20 ms and keeps a shared
 * list of input names and values. It queues two calls onto the UI thread. One sends the chosen
 * inputs (optionally negated) and flight-mode requests to the Copter. The other refreshes the
 * grid, the ten source lists and the device labels. Save and load write and read an XML file
 * holding the known input names, the list selections and the flip check boxes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Windows.Forms;
using GarsaNex.Robot;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using GarsaNex.JoyStick;

namespace GarsaNex
{
    //name value active_flag

    public partial class joyStickConfig : UserControl
    {
        /// <summary>
        /// One polled input: the name the device reports and its latest value. As a struct it is
        /// copied out of the list on every read, so any change must be stored back by index.
        /// </summary>
        private struct joyStickItem
        {
            public string name;
            public double value;
            public bool active;
        }
        private delegate void UIFlusher();
        private Copter copter;
        /// <summary>
        /// Known inputs in first-seen order. The worker thread adds names and values here. The UI
        /// thread reads the list for the grid, the source lists and sending, and loadConfig adds
        /// saved names to it.
        /// </summary>
        private List<joyStickConfig.joyStickItem> joyStickItemList = new List<joyStickConfig.joyStickItem>();
        private delegate void joyStickSender();
        /// <summary>
        /// Refreshed from the daemon on each online poll, before the values are read.
        /// </summary>
        private joyStick joyStick;
        private joyStickDaemon joyStickDaemon;
        private Thread joyStickThread;
        private bool checkBoxUpdateCheck;
        /// <summary>
        /// A bare file name until setCopter puts the current directory in front of it.
        /// </summary>
        private String configName = "joyStickConfig.xml";
        /// <summary>
        /// The constructor only builds the controls; this method makes the control run. Everything
        /// the polling thread uses, copter included, is set before the thread starts.
        /// </summary>
        public void setCopter(ref Copter copter_ref)
        {
            this.copter = copter_ref;
            // Each mode list gets entries of the form number, colon, name. joyStickSend parses the
            // number back out.
            this.UIUpdateComboBoxMode(this.comboBoxMode1);
            this.UIUpdateComboBoxMode(this.comboBoxMode2);
            this.UIUpdateComboBoxMode(this.comboBoxMode3);
            this.UIUpdateComboBoxMode(this.comboBoxMode4);
            this.UIUpdateComboBoxMode(this.comboBoxMode5);
            this.UIUpdateComboBoxMode(this.comboBoxMode6);

            // Resolved against the process's current working directory at the time this runs.
            this.configName = System.Environment.CurrentDirectory + Path.DirectorySeparatorChar + this.configName;

            // DoubleBuffered is protected on Control, so it is set through reflection. This cuts
            // flicker from the grid being redrawn many times a second.
            dataGridView1.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(dataGridView1, true, null);
            // The columns are the input name, the value as text with three decimals, and an Active
            // column that is used only for its background colour.
            dataGridView1.ColumnCount = 3;
            dataGridView1.Columns[0].HeaderText = "Name";
            dataGridView1.Columns[1].HeaderText = "Value";
            dataGridView1.Columns[2].HeaderText = "Active";
            dataGridView1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


            this.joyStickDaemon = new joyStickDaemon();

            // A background thread does not keep the process alive after the main window closes.
            this.joyStickThread = new Thread(new ThreadStart(this.joyStickUpdater));
            this.joyStickThread.IsBackground = true;
            this.joyStickThread.Start();


            // Runs on the calling thread while the worker is still in its start delay.
            this.loadConfig();
        }

        public joyStickConfig()
        {
            this.InitializeComponent();
            Trace.TraceInformation("joyStickConfig init");
        }

        /// <summary>
        /// Adds each reported name that the list lacks, at the end. Names are never removed.
        /// Matching uses ordinal, case-sensitive string equality, so "X" and "x" would be two
        /// separate items.
        /// </summary>
        private void joyStickCheckItem()
        {
            bool added = false;
            List<string> nameList = this.joyStickDaemon.getjoyStick().getItemNamesUsed();
            foreach (string name in nameList)
            {
                added = false;
                for(int i=0; i<this.joyStickItemList.Count; i++)
                {
                    if (this.joyStickItemList[i].name.Equals(name))
                    {
                        added = true;
                    }
                }
                if (!added)
                {
                    joyStickConfig.joyStickItem item = new joyStickConfig.joyStickItem();
                    item.name = name;
                    this.joyStickItemList.Add(item);
                    // Set on the worker thread and cleared on the UI thread before the source boxes
                    // are rebuilt, so a name added during a rebuild brings another one. Rebuilding
                    // only when a new name appears avoids clearing the boxes on every poll.
                    this.checkBoxUpdateCheck = true;
                }
            }
        }
        /// <summary>
        /// Reads each listed name's current value from the device. Indexing a list of structs
        /// yields a copy, so the copy is written back at the same index.
        /// </summary>
        private void joyStickCheckValue()
        {
            for(int i=0; i<this.joyStickItemList.Count; i++)
            {
                joyStickConfig.joyStickItem item = this.joyStickItemList[i];

                item.value = this.joyStick.getValue(item.name);

                this.joyStickItemList[i] = item;
            }
        }

        //update
        private void UIUpdateComboBoxMode(ComboBox comboBox)
        {
            // Appends one entry per flight-mode value: the value cast to a byte, a colon, then the
            // name. For example, a mode whose value is 2 gives an entry starting "2:". Existing
            // entries are kept.
            foreach (Copter.FLIGHT_MODE flightMode in Enum.GetValues(typeof(Copter.FLIGHT_MODE)))
            {
                comboBox.Items.Add((byte)flightMode + ":" + flightMode);
            }
        }

        private void UIUpdateComboBoxSource(ComboBox comboBox)
        {
            // Items are rebuilt in list order, so the order matches the grid rows. The chosen
            // source is selected again, since clearing the items drops it.
            object selected = comboBox.SelectedItem;
            comboBox.Items.Clear();
            for (int i = 0; i < this.joyStickItemList.Count; i++)
            {
                joyStickConfig.joyStickItem item = this.joyStickItemList[i];
                comboBox.Items.Add(item.name);
            }
            comboBox.SelectedItem = selected;
        }
        /// <summary>
        /// Rebuilds all ten source lists, four for axes and six for mode switches, each with the
        /// same names.
        /// </summary>
        private void UIUpdateComboBoxSources()
        {
            this.UIUpdateComboBoxSource(this.comboBoxRollSource);
            this.UIUpdateComboBoxSource(this.comboBoxPitchSource);
            this.UIUpdateComboBoxSource(this.comboBoxYawSource);
            this.UIUpdateComboBoxSource(this.comboBoxThrottleSource);
            this.UIUpdateComboBoxSource(this.comboBoxMode1Source);
            this.UIUpdateComboBoxSource(this.comboBoxMode2Source);
            this.UIUpdateComboBoxSource(this.comboBoxMode3Source);
            this.UIUpdateComboBoxSource(this.comboBoxMode4Source);
            this.UIUpdateComboBoxSource(this.comboBoxMode5Source);
            this.UIUpdateComboBoxSource(this.comboBoxMode6Source);
        }
        /// <summary>
        /// Runs on the UI thread. For each item it scans every grid row for one whose first cell
        /// holds the item's name. If no row matches, a new row is added.
        /// </summary>
        private void UIUpdate()
        {
            bool matched = false;
            for (int i = 0; i < this.joyStickItemList.Count; i++)
            {
                joyStickConfig.joyStickItem item = this.joyStickItemList[i];
                matched = false;
                DataGridViewRowCollection rowCollection = this.dataGridView1.Rows;
                for (int j = 0; j < rowCollection.Count; j++)
                {
                    DataGridViewCellCollection cellCollection = rowCollection[j].Cells;
                    DataGridViewCell cell = cellCollection[0];
                    if (cell != null && cell.Value != null && cell.Value.Equals(item.name))
                    {
                        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                        // Values are compared as their three-decimal text. A value of 0.5 followed
                        // by 0.5004 gives "0.500" both times, counts as unchanged and leaves
                        // Active white. A change to 0.51 gives "0.510" and turns Active red.
                        String valueString = item.value.ToString("f3");
                        if (!cellCollection[1].Value.Equals(valueString))
                        {
                            cellStyle.BackColor = Color.Red;
                        }
                        else
                        {
                            cellStyle.BackColor = Color.White;
                        }
                        matched = true;
                        // A new style is built on every pass, so the colour shows only whether the
                        // value changed since the previous refresh.
                        cellCollection[2].Style = cellStyle;
                        cellCollection[1].Value = valueString;
                    }
                }
                if (!matched)
                {
                    // New rows leave the Active cell empty; only its colour is ever set.
                    this.dataGridView1.Rows.Add(new object[] { item.name, item.value.ToString("f3") });
                }
            }

            if (this.checkBoxUpdateCheck)
            {
                this.checkBoxUpdateCheck = false;
                this.UIUpdateComboBoxSources();
            }

            // When the daemon reports the device offline, both labels are cleared.
            if (this.joyStickDaemon.getOnline())
            {
                this.labelJoyStickProductNameValue.Text = this.joyStickDaemon.getProductString();
                this.labelJoyStickTypeNameValue.Text = this.joyStickDaemon.getTypeString();
            }
            else
            {
                this.labelJoyStickProductNameValue.Text = "";
                this.labelJoyStickTypeNameValue.Text = "";
            }
        }
        //data tranfer
        private void joyStickSend()
        {
            // Runs on the UI thread because it reads the combo boxes and check boxes. Every item
            // is checked against all ten source lists, so one input may drive several controls.
            // Equals with a null SelectedItem is false, so a control with no source chosen gets
            // nothing.
            for (int i = 0; i < this.joyStickItemList.Count; i++)
            {
                joyStickConfig.joyStickItem item = this.joyStickItemList[i];
                if (item.name.Equals(this.comboBoxRollSource.SelectedItem))
                {
                    // Flip sends the negated value, so 0.25 becomes -0.25. Pitch, yaw and throttle
                    // follow the same rule below.
                    if (this.checkBoxRoll.Checked)
                    {
                        this.copter.setRcRoll(-item.value);
                    }
                    else
                    {
                        this.copter.setRcRoll(item.value);
                    }
                }
                if (item.name.Equals(this.comboBoxPitchSource.SelectedItem))
                {
                    if (this.checkBoxPitch.Checked)
                    {
                        this.copter.setRcPitch(-item.value);
                    }
                    else
                    {
                        this.copter.setRcPitch(item.value);
                    }
                }
                if (item.name.Equals(this.comboBoxYawSource.SelectedItem))
                {
                    if (this.checkBoxYaw.Checked)
                    {
                        this.copter.setRcYaw(-item.value);
                    }
                    else
                    {
                        this.copter.setRcYaw(item.value);
                    }
                }
                if (item.name.Equals(this.comboBoxThrottleSource.SelectedItem))
                {
                    if (this.checkBoxThrottle.Checked)
                    {
                        this.copter.setRcThrottle(-item.value);
                    }
                    else
                    {
                        this.copter.setRcThrottle(item.value);
                    }
                }
                if (item.name.Equals(this.comboBoxMode1Source.SelectedItem))
                {
                    byte modetmp = 0;
                    // The mode number is the text before the first colon of the mode list's text,
                    // so an entry starting "2:" gives 2. Empty or non-numeric text fails TryParse,
                    // and nothing is sent.
                    bool parseResult = Byte.TryParse(this.comboBoxMode1.Text.Split(':')[0], out modetmp);

                    // A mode is requested only while its source reads at least 1: a reading of 1.0
                    // sends and 0.99 does not.
                    if (item.value >= 1)
                    {
                        if (parseResult)
                        {
                            this.copter.setRcMode(modetmp, 0d, 0d);
                        }
                    }
                }
                // Mode2 to Mode6 follow the same rule, each with its own lists. If several sources
                // read at least 1 in one pass, setRcMode is called once for each, with items in
                // list order and, within an item, Mode1 before Mode6.
                if (item.name.Equals(this.comboBoxMode2Source.SelectedItem))
                {
                    byte modetmp = 0;
                    bool parseResult = Byte.TryParse(this.comboBoxMode2.Text.Split(':')[0], out modetmp);
                    if (item.value >= 1)
                    {
                        if (parseResult)
                        {
                            this.copter.setRcMode(modetmp, 0d, 0d);
                        }
                    }
                }
                if (item.name.Equals(this.comboBoxMode3Source.SelectedItem))
                {
                    byte modetmp = 0;
                    bool parseResult = Byte.TryParse(this.comboBoxMode3.Text.Split(':')[0], out modetmp);
                    if (item.value >= 1)
                    {
                        if (parseResult)
                        {
                            this.copter.setRcMode(modetmp, 0d, 0d);
                        }
                    }
                }
                if (item.name.Equals(this.comboBoxMode4Source.SelectedItem))
                {
                    byte modetmp = 0;
                    bool parseResult = Byte.TryParse(this.comboBoxMode4.Text.Split(':')[0], out modetmp);
                    if (item.value >= 1)
                    {
                        if (parseResult)
                        {
                            this.copter.setRcMode(modetmp, 0d, 0d);
                        }
                    }
                }
                if (item.name.Equals(this.comboBoxMode5Source.SelectedItem))
                {
                    byte modetmp = 0;
                    bool parseResult = Byte.TryParse(this.comboBoxMode5.Text.Split(':')[0], out modetmp);
                    if (item.value >= 1)
                    {
                        if (parseResult)
                        {
                            this.copter.setRcMode(modetmp, 0d, 0d);
                        }
                    }
                }
                if (item.name.Equals(this.comboBoxMode6Source.SelectedItem))
                {
                    byte modetmp = 0;
                    bool parseResult = Byte.TryParse(this.comboBoxMode6.Text.Split(':')[0], out modetmp);
                    if (item.value >= 1)
                    {
                        if (parseResult)
                        {
                            this.copter.setRcMode(modetmp, 0d, 0d);
                        }
                    }
                }
            }
        }
        //task
        private void joyStickUpdater()
        {
            // BeginInvoke below throws if the control's window handle does not exist yet, and
            // once the control is disposed; the loop goes on in the first case and ends in the
            // second. This delay comes before the first call. It also gives loadConfig time to
            // fill the list before this thread touches it.
            Thread.Sleep(2000);
            // Loops until the control is disposed. Each pass updates the daemon. While the device
            // is online it also takes the device, records new names, reads values and queues a
            // send. A UI refresh is queued on every pass, online or not, then the thread sleeps 20
            // ms.
            while(true)
            {
                // Runs on every pass, even when offline, so a device that appears later is picked
                // up.
                this.joyStickDaemon.update();
                if (this.joyStickDaemon.getOnline())
                {
                    this.joyStick = this.joyStickDaemon.getjoyStick();
                    this.joyStickCheckItem();
                    this.joyStickCheckValue();
                    // BeginInvoke returns at once, so the worker never waits for the UI thread. If
                    // the UI thread falls behind, sends and refreshes wait in its queue.
                    joyStickConfig.joyStickSender joyStickSenderDelegate = new joyStickConfig.joyStickSender(this.joyStickSend);
                    try { base.BeginInvoke(joyStickSenderDelegate); } catch (InvalidOperationException) { if (base.IsDisposed) return; }
                }
                // Refreshed offline too, so the device labels are cleared when it is lost.
                joyStickConfig.UIFlusher uiUpdateDelegate = new joyStickConfig.UIFlusher(this.UIUpdate);
                try { base.BeginInvoke(uiUpdateDelegate); } catch (InvalidOperationException) { if (base.IsDisposed) return; }
                // The pause sets the upper bound of about fifty passes per second.
                Thread.Sleep(20);
            }
        }

        //config
        private void saveConfigCheckBox(ref XElement root, CheckBox box)
        {
            // Each check box becomes a CheckBox element with name and text children. The bool is
            // written as "true" or "false", the exact forms loadConfigCheckBox accepts.
            XElement xele_box = new XElement("CheckBox");
            root.Add(xele_box);
            xele_box.SetElementValue("name", box.Name);
            xele_box.SetElementValue("text", box.Checked);
        }

        private void saveConfigCheckBoxs(ref XElement root)
        {
            this.saveConfigCheckBox(ref root, this.checkBoxRoll);
            this.saveConfigCheckBox(ref root, this.checkBoxPitch);
            this.saveConfigCheckBox(ref root, this.checkBoxYaw);
            this.saveConfigCheckBox(ref root, this.checkBoxThrottle);
        }

        /// <summary>
        /// Saves SelectedItem, not Text. With nothing selected, SetElementValue gets null and
        /// writes no text child, so on load the box receives an empty text.
        /// </summary>
        private void saveConfigComboBox(ref XElement root, ComboBox box)
        {
            XElement xele_box = new XElement("ComboBox");
            root.Add(xele_box);
            xele_box.SetElementValue("name", box.Name);
            xele_box.SetElementValue("text", box.SelectedItem);
        }

        /// <summary>
        /// Order matters only for the file layout. On load, each element is matched to its control
        /// by name.
        /// </summary>
        private void saveConfigComboBoxs(ref XElement root)
        {
            this.saveConfigComboBox(ref root, this.comboBoxRollSource);
            this.saveConfigComboBox(ref root, this.comboBoxPitchSource);
            this.saveConfigComboBox(ref root, this.comboBoxYawSource);
            this.saveConfigComboBox(ref root, this.comboBoxThrottleSource);
            this.saveConfigComboBox(ref root, this.comboBoxMode1Source);
            this.saveConfigComboBox(ref root, this.comboBoxMode2Source);
            this.saveConfigComboBox(ref root, this.comboBoxMode3Source);
            this.saveConfigComboBox(ref root, this.comboBoxMode4Source);
            this.saveConfigComboBox(ref root, this.comboBoxMode5Source);
            this.saveConfigComboBox(ref root, this.comboBoxMode6Source);
            this.saveConfigComboBox(ref root, this.comboBoxMode1);
            this.saveConfigComboBox(ref root, this.comboBoxMode2);
            this.saveConfigComboBox(ref root, this.comboBoxMode3);
            this.saveConfigComboBox(ref root, this.comboBoxMode4);
            this.saveConfigComboBox(ref root, this.comboBoxMode5);
            this.saveConfigComboBox(ref root, this.comboBoxMode6);
        }

        /// <summary>
        /// Only names are stored; values always come from the device while running.
        /// </summary>
        private void saveConfigJoyStick(ref XElement root)
        {
            for (int i = 0; i < this.joyStickItemList.Count; i++ )
            {
                joyStickConfig.joyStickItem item= this.joyStickItemList[i];
                XElement xele_joystick = new XElement("JoyStick");
                root.Add(xele_joystick);
                xele_joystick.SetElementValue("name", item.name);
            }
        }

        /// <summary>
        /// Writes a Root element holding JoyStick, then ComboBox, then CheckBox children, and
        /// replaces any existing file at configName.
        /// </summary>
        private void saveConfig()
        {
            XDocument xdoc = new XDocument();
            XElement xele_root = new XElement("Root");
            xdoc.Add(xele_root);

            this.saveConfigJoyStick(ref xele_root);
            this.saveConfigComboBoxs(ref xele_root);
            this.saveConfigCheckBoxs(ref xele_root);


            xdoc.Save(this.configName);
        }

        private void buttonSaveConfig_Click(object sender, EventArgs e)
        {
            this.saveConfig();
        }

        /// <summary>
        /// Any text other than exactly "true" or "false" leaves the box unchanged. The name must
        /// match the control's Name exactly.
        /// </summary>
        private void loadConfigCheckBox(CheckBox checkBox,String name,String text)
        {
            if (name != null && text != null)
            {
                if (checkBox.Name.Equals(name))
                {
                    if (text.Equals("true"))
                    {
                        checkBox.Checked = true;
                    }
                    else if (text.Equals("false"))
                    {
                        checkBox.Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// Every check box is tried, but only the one whose Name matches changes.
        /// </summary>
        private void loadConfigCheckBoxs(String name,String text)
        {
            this.loadConfigCheckBox(this.checkBoxRoll, name, text);
            this.loadConfigCheckBox(this.checkBoxPitch, name, text);
            this.loadConfigCheckBox(this.checkBoxYaw, name, text);
            this.loadConfigCheckBox(this.checkBoxThrottle, name, text);
        }
        /// <summary>
        /// Setting Text on a drop-down-list source box selects the item with that text, which is
        /// why the names must already be in its list. Mode lists accept any text, and joyStickSend
        /// parses it later.
        /// </summary>
        private void loadConfigComboBox(ComboBox comboBox,String name,String text)
        {
            if (name != null && text != null)
            {
                if (comboBox.Name.Equals(name))
                {
                    comboBox.Text = text;
                }
            }
        }
        private void loadConfigComboBoxs(String name,String text)
        {
            this.loadConfigComboBox(this.comboBoxRollSource, name, text);
            this.loadConfigComboBox(this.comboBoxPitchSource, name, text);
            this.loadConfigComboBox(this.comboBoxYawSource, name, text);
            this.loadConfigComboBox(this.comboBoxThrottleSource, name, text);
            this.loadConfigComboBox(this.comboBoxMode1Source, name, text);
            this.loadConfigComboBox(this.comboBoxMode2Source, name, text);
            this.loadConfigComboBox(this.comboBoxMode3Source, name, text);
            this.loadConfigComboBox(this.comboBoxMode4Source, name, text);
            this.loadConfigComboBox(this.comboBoxMode5Source, name, text);
            this.loadConfigComboBox(this.comboBoxMode6Source, name, text);
            this.loadConfigComboBox(this.comboBoxMode1, name, text);
            this.loadConfigComboBox(this.comboBoxMode2, name, text);
            this.loadConfigComboBox(this.comboBoxMode3, name, text);
            this.loadConfigComboBox(this.comboBoxMode4, name, text);
            this.loadConfigComboBox(this.comboBoxMode5, name, text);
            this.loadConfigComboBox(this.comboBoxMode6, name, text);
        }

        /// <summary>
        /// Reads the file in two passes. The first adds saved input names to the list. The second
        /// applies saved selections and flips, so a saved source can be chosen before the device
        /// reports that name. A missing file changes nothing. A malformed one makes XDocument.Load
        /// throw, and this method does not catch it.
        /// </summary>
        private void loadConfig()
        {
            if (File.Exists(this.configName))
            {
                XElement xele_root = XDocument.Load(this.configName).Root;
                foreach (XElement xele in xele_root.Elements())
                {
                    string item_name = xele.Name.LocalName;
                    if (item_name.Equals("JoyStick"))
                    {
                        foreach (XElement xele_item in xele.Elements())
                        {
                            item_name = xele_item.Name.LocalName;
                            if (item_name.Equals("name"))
                            {
                                // Names already in the list are skipped, so repeated loads or
                                // names found on the device add no duplicates.
                                bool added = false;
                                for (int i = 0; i < this.joyStickItemList.Count; i++)
                                {
                                    if (this.joyStickItemList[i].name.Equals(xele_item.Value))
                                    {
                                        added = true;
                                    }
                                }
                                if (!added)
                                {
                                    joyStickConfig.joyStickItem item = new joyStickConfig.joyStickItem();
                                    item.name = xele_item.Value;
                                    this.joyStickItemList.Add(item);
                                }
                            }
                        }
                    }
                }
                // Must run between the two passes. Without it the source lists would lack the
                // loaded names and their saved selections could not be restored.
                this.UIUpdateComboBoxSources();
                foreach (XElement xele in xele_root.Elements())
                {
                    string item_name = xele.Name.LocalName;
                    if (item_name.Equals("ComboBox") || item_name.Equals("CheckBox"))
                    {
                        // A missing name or text child leaves an empty string. An empty name
                        // matches no control, while an empty text clears the matching combo box's
                        // text.
                        string box_name = "";
                        string box_text = "";
                        foreach (XElement xele_item in xele.Elements())
                        {
                            string child_name = xele_item.Name.LocalName;
                            if (child_name.Equals("name"))
                            {
                                box_name = xele_item.Value;
                            }
                            if (child_name.Equals("text"))
                            {
                                box_text = xele_item.Value;
                            }
                        }
                        // Both strings start as empty strings and Value never returns null, so
                        // this test always passes. The element kind alone picks the loader.
                        if (box_name != null && box_text != null)
                        {
                            if (item_name.Equals("ComboBox"))
                            {
                                this.loadConfigComboBoxs(box_name, box_text);
                            }
                            else if (item_name.Equals("CheckBox"))
                            {
                                this.loadConfigCheckBoxs(box_name, box_text);
                            }
                        }
                    }
                }
            }
        }

        private void buttonLoadConfig_Click(object sender, EventArgs e)
        {
            this.loadConfig();
        }
    }
}
