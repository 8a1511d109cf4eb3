/*
 * Reads sale records from a device over the serial port into the report dataset, and handles the
 * import list, sale groups and grid errors on the same form. An upload first agrees on a text
 * encoding and reads the device's name, version and MAC. It then registers an unknown device in an
 * existing or new group and re-reads the report until two passes match. The records are parsed
 * under the report writer lock, with collision and gap checks, PLU cost fill-in and stock updates.
 * All tables are saved together, or the report data is reloaded on abort. The group handlers allow
 * deleting a group only when its GID is above 1 and no device uses it, and sped_Check shows the
 * spoilage columns only for groups that have a flagged stock row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Resources;
using Microsoft.Win32;
using DORDANOR.Properties;

namespace DORDANOR
{
    public partial class ReportForm : Form
    {
        #region Serial Port

        /// <summary>
        /// Runs the whole upload in one pass. Every failure inside, including the IOExceptions
        /// thrown for a missing MAC, an empty or duplicate group name or a cancelled dialog, ends
        /// in the single error box of the outer catch. The outer finally closes the port and
        /// restores the cursor on every path, including the early return when the lock times out.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            // Holds the last raw line read; every reading loop below reuses it.
            string temp = "";

            try // catch any serial port or file writing errors
            {
                Cursor.Current = Cursors.WaitCursor;

                //
                //  Configate SerialPort
                //

                // BaudRate
                if (int.TryParse(baudComboBox.Text, out int tempBaudRate))
                {
                    // A baud rate that parses is saved in the settings and used at once. Text that
                    // does not parse leaves the port at whatever rate it already had.
                    Settings.Default.serailBaudRate = tempBaudRate;
                    Settings.Default.Save();
                    serialPort.BaudRate = tempBaudRate;
                }

                string encoding, newEncoding;

                string[] resp;

                string device_MAC, device_Name, device_ver;
                // device_MAC stays empty unless a MAC reply parses, and an empty value later
                // aborts the upload. device_ver stays empty unless an INF line supplies one, and
                // an empty version sorts below every version compared later.
                device_MAC = device_Name = device_ver = "";

                // Both start at the saved encoding, so the loop below runs at least once and
                // repeats only when an INA reply names a different encoding.
                encoding = newEncoding = Settings.Default.configEncoding;

                // Lines are framed by the platform newline, both for WriteLine and for ReadLine.
                serialPort.PortName = serialComboBox.Text;
                serialPort.NewLine = Environment.NewLine;

                //
                //  Get device information
                //

                do
                {
                    // The port is closed before each pass so that Encoding can be set and the port
                    // reopened. The loop repeats until a pass ends with the encoding it started
                    // with.
                    serialPort.Close();

                    serialPort.Encoding = Encoding.GetEncoding(newEncoding);
                    serialPort.Open();
                    // With a 5000 ms timeout, a silent device makes ReadLine throw a
                    // TimeoutException, which ends in the error box.
                    serialPort.ReadTimeout = 5000;

                    // Recording the encoding this pass uses lets the loop condition see whether an
                    // INA reply asked for another one.
                    encoding = newEncoding;

                    try // serial: send command
                    {
                        // Commands are tab-separated fields with a trailing tab. Replies are
                        // tab-separated lines whose first field names the record, and END closes
                        // the reply.
                        serialPort.WriteLine("UPL\tINF\t");

                        // Receive data
                        while (true)
                        {
                            resp = (temp = serialPort.ReadLine()).Split('\t');
                            if (resp[0] == "END")
                            {
                                break;
                            }
                            if (resp[0] == "INA")
                            {
                                // response encoding config
                                try
                                {
                                    string beforeConfigEncoding, afterConfigEncoding;
                                    // If field 2 is empty the encoding is kept. Otherwise field 2
                                    // is used when field 1 is empty or equal to it, and field 1 is
                                    // used when they differ. For example, fields "A" and "B"
                                    // switch the next pass to "A", and fields "" and "B" switch it
                                    // to "B". A line with fewer than four fields throws at the
                                    // first missing index, so only the assignments made before
                                    // that point take effect.
                                    beforeConfigEncoding = resp[1];
                                    afterConfigEncoding = resp[2];
                                    _ = Program.ParseInt(resp[3]); // enableConfigEncoding
                                    if (afterConfigEncoding != "")
                                    {
                                        if (beforeConfigEncoding == afterConfigEncoding || beforeConfigEncoding == "")
                                        {
                                            newEncoding = afterConfigEncoding;
                                        }
                                        else
                                        {
                                            newEncoding = beforeConfigEncoding;
                                        }
                                    }
                                }
                                catch (IndexOutOfRangeException) { }
                            }
                            if (resp[0] == "INF")
                            {
                                try
                                {
                                    // Fields 1 to 3 are joined with star separators. Field 3
                                    // passes through ParseInt first, so its text becomes an
                                    // integer: fields A, B and 07 give ★A★B★7.
                                    device_Name = '★' + resp[1] + '★' + resp[2] + '★' + Program.ParseInt(resp[3]).ToString();
                                    // The version is the last space-separated word. For example,
                                    // "X Y V3.00A" gives V3.00A, and a single word or an empty
                                    // field gives an empty version. The other words are read but
                                    // not kept.
                                    string[] ver = resp[4].Split(' ');
                                    if (ver.Length <= 1)
                                    {
                                        device_ver = ""; // Null such format as "Version"
                                    }
                                    else if (ver.Length == 2)
                                    {
                                        device_ver = ver[1];
                                        _ = ver[0]; // Future support: language
                                    }
                                    else
                                    {
                                        device_ver = ver[ver.Length - 1];
                                        _ = ver[ver.Length - 2]; // Future support: language
                                        _ = ver[0]; // Future support: CPU Type
                                    }
                                }
                                catch (IndexOutOfRangeException) { }
                            }
                        }
                    }
                    finally
                    {
                        // The closing END is written whether the read loop ends normally or
                        // throws. It is sent on the port as it stands after that pass.
                        serialPort.WriteLine("UPL\tEND\t");
                    }
                }
                while (encoding != newEncoding);

                try // serial: send command
                {
                    // The MAC query runs once, with the encoding settled by the loop above.
                    serialPort.WriteLine("UPL\tMAC\t");

                    // Receive data
                    while (true)
                    {
                        // A null line is turned into an IOException, which ends in the error box.
                        if ((temp = serialPort.ReadLine()) == null)
                        {
                            throw (new IOException());
                        }
                        resp = temp.Split('\t');
                        if (resp[0] == "END")
                        {
                            break;
                        }
                        if (resp[0] == "MAC")
                        {
                            try
                            {
                                // Each of the six fields is written as at least two uppercase hex
                                // digits, with no separators: 0, 17, 34, 51, 68 and 85 give
                                // "001122334455". A field that is not a number throws a
                                // FormatException, which this catch does not handle. If several
                                // MAC lines arrive, the last one wins.
                                device_MAC = int.Parse(resp[1]).ToString("X2") + int.Parse(resp[2]).ToString("X2") + int.Parse(resp[3]).ToString("X2") + int.Parse(resp[4]).ToString("X2") + int.Parse(resp[5]).ToString("X2") + int.Parse(resp[6]).ToString("X2");
                            }
                            catch (IndexOutOfRangeException) { }
                        }
                    }
                }
                finally
                {
                    serialPort.WriteLine("UPL\tEND\t");
                }

                // A device that sent no usable MAC line is rejected before any database work.
                if (device_MAC.Length == 0)
                {
                    throw (new IOException());
                }

                // The MAC string built above is the lookup key for the Device table.
                ReportDataSet.DeviceRow devRow = reportDataSet.Device.FindByMAC(device_MAC);
                if (devRow == null)
                {
                    // If Device is not registered in database, show the window
                    using (DeviceSelForm DS_Form = new DeviceSelForm())
                    {
                        // Cancelling the dialog throws, so an unknown device is never uploaded
                        // without a group.
                        if (DS_Form.ShowDialog(this) == DialogResult.OK)
                        {
                            int value;
                            if (DS_Form.SG_New)
                            {
                                // A new group needs a non-empty name that no other group has. Its
                                // GID is the largest existing GID, with a floor of 1, plus one:
                                // GIDs 1, 3 and 4 give 5, and an empty table gives 2.
                                value = 1;
                                string name = DS_Form.SG_Name;
                                if (name.Length == 0)
                                {
                                    throw (new IOException());
                                }
                                foreach (ReportDataSet.SGroupRow grpRow in reportDataSet.SGroup)
                                {
                                    if (grpRow.Name == name)
                                    {
                                        // A duplicate name shows this box, and the throw then also
                                        // shows the outer error box.
                                        MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        throw (new IOException());
                                    }
                                    if (value < grpRow.GID)
                                    {
                                        value = grpRow.GID;
                                    }
                                }
                                value++;
                                ReportDataSet.SGroupRow newGroup = reportDataSet.SGroup.NewSGroupRow();
                                newGroup.GID = value;
                                // value is always at least 2 here. A new group named like the
                                // pw_Default or pw_NoSale text therefore gets its GID appended,
                                // for example "-5", so it stays distinct from those entries.
                                if (value >= 2)
                                {
                                    if (name == Program.GetLang("pw_Default") || name == Program.GetLang("pw_NoSale"))
                                    {
                                        name = name + "-" + value.ToString();
                                    }
                                }
                                newGroup.Name = name;
                                reportDataSet.SGroup.AddSGroupRow(newGroup);
                                // The new group is saved before the device row that refers to it.
                                sGroupTableAdapter.Update(reportDataSet.SGroup);
                            }
                            else
                            {
                                // An existing group must have a non-negative id that is present in
                                // SGroup; otherwise the upload aborts.
                                value = DS_Form.SG_ID;
                                if (value < 0)
                                {
                                    throw (new IOException());
                                }
                                if (reportDataSet.SGroup.FindByGID(value) == null)
                                {
                                    throw (new IOException());
                                }
                            }

                            // The device is saved under the chosen GID before any report data is
                            // read, so it stays registered even if the upload fails later.
                            devRow = reportDataSet.Device.NewDeviceRow();
                            devRow.MAC = device_MAC;
                            devRow.Name = device_Name;
                            devRow.GID = value;
                            reportDataSet.Device.AddDeviceRow(devRow);
                            deviceTableAdapter.Update(reportDataSet.Device);
                            DataSet_Update("Report");
                            // The update may have reloaded the tables, so the row is taken again.
                            devRow = reportDataSet.Device.FindByMAC(device_MAC);
                        }
                        else
                        {
                            throw (new IOException());
                        }
                    }
                }

                {
                    //
                    //  Send command
                    //

                    string beforeRecvData, afterRecvData;
                    string cmd;
                    int i;
                    try // serial: send command
                    {
                        // A re-upload, or a device with no stored last FID, starts at FID 1.
                        // Otherwise the request starts at FIDed, the last stored FID, so that
                        // record comes again. It is then skipped by the duplicate check because
                        // its time matches.
                        if (reCheckBox.Checked || devRow.FIDed <= 0)
                        {
                            cmd = "UPL\tREP\t" + "1" + "\t";
                        }
                        else
                        {
                            cmd = "UPL\tREP\t" + devRow.FIDed.ToString() + "\t";
                        }

                        afterRecvData = "";
                        // The same request is sent again until two passes in a row return
                        // identical text. The first pass always repeats, because it is compared
                        // with an empty string. Data is used only once a re-read confirms it.
                        do
                        {
                            serialPort.WriteLine(cmd);
                            beforeRecvData = afterRecvData;

                            afterRecvData = "";
                            i = 0;
                            // Receive data
                            while (true)
                            {
                                if ((temp = serialPort.ReadLine()) == null)
                                {
                                    throw (new IOException());
                                }
                                resp = temp.Split('\t');
                                if (resp[0] == "END")
                                {
                                    break;
                                }
                                if (resp[0] == "RES")
                                {
                                    // i counts RES lines per pass, but it is reset before parsing,
                                    // so this count does not reach the result.
                                    i++;
                                }
                                // Every line except END is kept, each followed by a newline, so
                                // the parser below sees the reply text as it was received.
                                afterRecvData += temp + "\n";
                            }

                            // Each pass ends its request with END; the finally writes one more END
                            // after the last pass or after a failure.
                            serialPort.WriteLine("UPL\tEND\t");
                        }
                        while (afterRecvData != beforeRecvData);
                    }
                    finally
                    {
                        serialPort.WriteLine("UPL\tEND\t");
                    }

                    try
                    {
                        // The timeout comes from the settings. On timeout the received data is
                        // dropped and the method returns after the message; the outer finally
                        // still closes the port.
                        Program.reportLock.AcquireWriterLock(Settings.Default.recvTimeOut);
                    }
                    catch (ApplicationException ex)
                    {
                        MessageBox.Show(this, Program.GetLang("pw_Databaseisinuse_") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    try
                    {
                        try
                        {
                            //
                            //  Retrieve data
                            //

                            string[] allResp = afterRecvData.Split('\n');
                            // i is reused here as the count of records stored, and -1 marks an
                            // abort that discards everything.
                            i = 0;
                            // A scratch PLU table that holds costs for this upload only; it is
                            // disposed in the finally below.
                            DORDANORDataSet localDataSet = new DORDANORDataSet();
                            try
                            {
                                // If cost is not taken from the device, initialize the default PLU.
                                if (string.Compare(device_ver, "V3.00A") < 0 || !Settings.Default.gen_CostFromDevice)
                                {
                                    // Costs are taken from the local PLU table when the
                                    // cost-from-device setting is off, or when the version sorts
                                    // before V3.00A by string.Compare, an empty version included.
                                    // The table is loaded from the database first.
                                    pluTableAdapter.Fill(localDataSet.PLU);
                                    // The "PLU Default" value is read as id|name pairs; a trailing
                                    // odd field is dropped by the division by 2. The first pair
                                    // gets unit 1 and the rest unit 2, and ids already present are
                                    // left alone: "5|A|6|B" adds 5 with unit 1 and 6 with unit 2.
                                    string[] defaultPLU = uIDataSet.SimCombo.FindByName("PLU Default").ValueDisplay.Split('|');
                                    for (int j = 0; j < defaultPLU.Length / 2; j++)
                                    {
                                        int key = int.Parse(defaultPLU[j * 2]);
                                        if (localDataSet.PLU.FindByPLUID(key) == null)
                                        {
                                            DORDANORDataSet.PLURow r = localDataSet.PLU.NewPLURow();
                                            r.PLUID = key;
                                            r.Name = defaultPLU[j * 2 + 1];
                                            r.Cost = 0;
                                            if (j == 0)
                                            {// quantity
                                                r.UnitID = 1;
                                            }
                                            else
                                            {// weight
                                                r.UnitID = 2;
                                            }
                                            localDataSet.PLU.AddPLURow(r);
                                        }
                                    }
                                }
                                int lineIndex = 0;
                                // Lines that are neither END nor REP are passed over here. These
                                // include RES and REE lines of a skipped record and the empty
                                // string after the last newline.
                                while (lineIndex < allResp.Length)
                                {
                                    resp = (temp = allResp[lineIndex++]).Split('\t');
                                    if (resp[0] == "END")
                                    {
                                        break;
                                    }
                                    if (resp[0] == "REP")
                                    {
                                        try
                                        {
                                            // This probes for at least eight fields; a short line
                                            // is logged, and parsing goes on.
                                            _ = Program.ParseInt(resp[7]); // for exception
                                        }
                                        catch (IndexOutOfRangeException)
                                        {
                                            UploadReport_Log_Error(Program.GetLang("pw_ParseError") + ": REP items, " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), device_MAC));
                                        }

                                        ReportDataSet.LogRow logRow = reportDataSet.Log.NewLogRow();
                                        try
                                        {
                                            logRow.MAC = device_MAC;
                                            // The year field is added to 2000. Fields that do not
                                            // form a valid date throw an exception, which the
                                            // catch below does not handle. That exception reaches
                                            // the outer catch, which reloads the data and
                                            // rethrows.
                                            logRow.DateTime = new DateTime(Program.ParseInt(resp[1]) + 2000, Program.ParseInt(resp[2]), Program.ParseInt(resp[3]), Program.ParseInt(resp[4]), Program.ParseInt(resp[5]), Program.ParseInt(resp[6]));
                                            logRow.FID = Program.ParseInt(resp[7]);
                                            logRow.SID = Program.ParseInt(resp[8]);
                                            logRow.Salesman = Program.ParseInt(resp[9]);
                                        }
                                        catch (IndexOutOfRangeException)
                                        {
                                            UploadReport_Log_Error(Program.GetLang("pw_ParseError") + ": REP items, " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), device_MAC));
                                        }

                                        // Check to avoid collision
                                        if (logRow.FID == 0)
                                        {
                                            // FID 0 cannot be ordered against FIDed, so it aborts
                                            // the whole upload as a collision.
                                            UploadReport_Log_Error(Program.GetLang("pw_Collision") + ": FID = " + logRow.FID + ", " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), device_MAC));
                                            i = -1;
                                            break;
                                        }

                                        // Check to avoid collision
                                        DataRow[] whereExistedRow = reportDataSet.Log.Select(string.Format("[MAC] = '{0}' AND [FID] = {1}", device_MAC, logRow.FID));
                                        // A record whose MAC and FID are already stored is skipped
                                        // when its time matches, and it is not counted. A
                                        // different time means the device reused the FID, which
                                        // aborts the upload.
                                        if (whereExistedRow.Length != 0)
                                        {
                                            if (((ReportDataSet.LogRow)whereExistedRow[0]).DateTime == logRow.DateTime)
                                            {
                                                continue; // has the data in the database
                                            }
                                            else
                                            {
                                                UploadReport_Log_Error(Program.GetLang("pw_Collision") + ": FID = " + logRow.FID + ", " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), device_MAC));
                                                i = -1;
                                                break;
                                            }
                                        }

                                        // Check upload sequence
                                        if (devRow.FIDed == 0)
                                        {
                                            // A device with no stored FID takes the first new
                                            // record's FID as its starting point.
                                            devRow.FIDed = logRow.FID;
                                        }
                                        else if (devRow.FIDed < logRow.FID)
                                        {
                                            if (devRow.FIDed == logRow.FID - 1)
                                            {
                                                devRow.FIDed = logRow.FID;
                                            }
                                            else
                                            {
                                                // A gap is logged as lost FIDs, and the sequence
                                                // moves on. With FIDed 10, FID 12 logs "11" and FID
                                                // 15 logs "11 ~ 14".
                                                if (devRow.FIDed + 1 == logRow.FID - 1)
                                                {
                                                    UploadReport_Log_Error(Program.GetLang("pw_Lost") + ": FID = " + (devRow.FIDed + 1) + ", " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), device_MAC));
                                                }
                                                else
                                                {
                                                    UploadReport_Log_Error(Program.GetLang("pw_Lost") + ": FID = " + (devRow.FIDed + 1) + " ~ " + (logRow.FID - 1) + ", " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), device_MAC));
                                                }
                                                devRow.FIDed = logRow.FID;
                                            }
                                        }

                                        // A FID at or below FIDed, which happens on a re-upload,
                                        // is stored without moving FIDed. The log row is added
                                        // before its items, which copy its RID.
                                        reportDataSet.Log.AddLogRow(logRow);

                                        // Items belong to the record until REE. Running past the
                                        // last line also ends the record.
                                        while (lineIndex < allResp.Length)
                                        {
                                            // Format: RES SubID Price PLU Class Dept Cost Amount Unit Type Tax Text1 Text2 Text3 Text4 UnitPrice CoFID PLUName
                                            resp = (temp = allResp[lineIndex++]).Split('\t');
                                            if (resp[0] == "REE")
                                            {
                                                break;
                                            }
                                            if (resp[0] == "RES")
                                            {
                                                // Receive data and create a new row
                                                ReportDataSet.LogItemRow newLogItem = reportDataSet.LogItem.NewLogItemRow();
                                                try
                                                {
                                                    // Fields follow the order in the Format comment
                                                    // above; a line with fewer than 18 fields aborts the
                                                    // whole upload.
                                                    newLogItem.RID = logRow.RID;
                                                    newLogItem.SubID = Program.ParseInt(resp[1]);
                                                    newLogItem.Price = Program.ParseDecimal(resp[2]);
                                                    newLogItem.PLU = Program.ParseInt(resp[3]);
                                                    newLogItem.Class = Program.ParseInt(resp[4]);
                                                    newLogItem.Dept = Program.ParseInt(resp[5]);
                                                    newLogItem.Cost = Program.ParseDecimal(resp[6]); // RDS_Calculate_TotalPrice(Cost (PLU Cost), Amount)
                                                    newLogItem.Amount = Program.ParseDecimal(resp[7]);
                                                    newLogItem.Unit = Program.ParseInt(resp[8]);
                                                    newLogItem.Type = Program.ParseInt(resp[9]);
                                                    newLogItem.Tax = Program.ParseDecimal(resp[10]);
                                                    newLogItem.Text1 = Program.ParseString(resp[11]);
                                                    newLogItem.Text2 = Program.ParseString(resp[12]);
                                                    newLogItem.Text3 = Program.ParseString(resp[13]);
                                                    newLogItem.Text4 = Program.ParseString(resp[14]);
                                                    newLogItem.UnitPrice = Program.ParseDecimal(resp[15]);
                                                    newLogItem.CoFID = Program.ParseInt(resp[16]);
                                                    newLogItem.PLUName = Program.ParseString(resp[17]);
                                                }
                                                catch (IndexOutOfRangeException)
                                                {
                                                    UploadReport_Log_Error(Program.GetLang("pw_ParseError") + ": RES items, " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), device_MAC));
                                                    i = -1;
                                                    break;
                                                }

                                                // For older firmware or when cost is not taken from the device
                                                if (string.Compare(device_ver, "V3.00A") < 0 || !Settings.Default.gen_CostFromDevice)
                                                {
                                                    // Deal with cost
                                                    DORDANORDataSet.PLURow pluRow = localDataSet.PLU.FindByPLUID(newLogItem.PLU);

                                                    // A PLU not yet cached is asked for from the device.
                                                    // Each PLU line is cached unless its id is already
                                                    // present. A short PLU line is still added with the
                                                    // fields set before the missing index.
                                                    if (pluRow == null)
                                                    {
                                                        // Request the PLU from the device
                                                        string cmdPLU = string.Format("UPL\tPLU\t{0}\t", newLogItem.PLU);
                                                        serialPort.WriteLine(cmdPLU);

                                                        while (true)
                                                        {
                                                            if ((temp = serialPort.ReadLine()) == null)
                                                            {
                                                                throw (new IOException());
                                                            }
                                                            resp = temp.Split('\t');
                                                            if (resp[0] == "END")
                                                            {
                                                                break;
                                                            }
                                                            if (resp[0] == "PLU")
                                                            {
                                                                pluRow = localDataSet.PLU.NewPLURow();
                                                                try
                                                                {
                                                                    pluRow.PLUID = Program.ParseInt(resp[1]);
                                                                    if (localDataSet.PLU.FindByPLUID(pluRow.PLUID) != null)
                                                                        continue;
                                                                    pluRow.UnitID = Program.ParseInt(resp[4]);
                                                                    pluRow.Cost = Program.ParseDecimal(resp[6]);
                                                                    pluRow.Name = Program.ParseString(resp[15]);
                                                                }
                                                                catch (IndexOutOfRangeException) { }
                                                                localDataSet.PLU.AddPLURow(pluRow);
                                                            }
                                                        }

                                                        // If the device did not return the PLU, a
                                                        // placeholder with an empty name and zero cost is
                                                        // cached. Later items with the same PLU then do not
                                                        // query the device again.
                                                        pluRow = localDataSet.PLU.FindByPLUID(newLogItem.PLU);
                                                        // Non-existent on Device
                                                        if (pluRow == null)
                                                        {
                                                            pluRow = localDataSet.PLU.NewPLURow();
                                                            pluRow.PLUID = newLogItem.PLU;
                                                            pluRow.Name = "";
                                                            pluRow.Cost = 0;
                                                            localDataSet.PLU.AddPLURow(pluRow);
                                                        }
                                                    }
                                                    // Older firmware: take the PLU name from the local database
                                                    if (string.Compare(device_ver, "V2.49F") < 0)
                                                    {
                                                        // Before V2.49F the device's PLU name is replaced by
                                                        // the cached name.
                                                        newLogItem.PLUName = pluRow.Name;
                                                    }
                                                    // The device's cost is replaced by the cached unit
                                                    // cost applied to the item's amount.
                                                    newLogItem.Cost = Program.RDS_Calculate_TotalPrice(pluRow.Cost, newLogItem.Amount);
                                                }
                                                reportDataSet.LogItem.AddLogItemRow(newLogItem);

                                                // Each item updates stock for the device's group. A
                                                // false result aborts the upload like a parse error.
                                                if (!Program.RDS_Stock_Add(ref dordanorDataSet, ref reportDataSet, newLogItem.Type, devRow.GID, logRow.MAC, logRow.FID, logRow.DateTime, newLogItem.PLU, newLogItem.Unit, newLogItem.Amount, newLogItem.UnitPrice, newLogItem.Price, 0, false))
                                                {
                                                    UploadReport_Log_Error(Program.GetLang("pw_ParseError") + ": Stock items, " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), device_MAC));
                                                    i = -1;
                                                    break;
                                                }
                                            }
                                        }

                                        // An item-level abort ends the record loop as well;
                                        // otherwise the record is counted.
                                        if (i < 0)
                                        {
                                            break;
                                        }
                                        i++;
                                    }
                                }
                            }
                            finally
                            {
                                // Disposed on every path, including exceptions thrown by parsing.
                                localDataSet?.Dispose();
                            }

                            // Update database
                            if (i >= 0)
                            {
                                // A success is logged even when i is 0, with nothing to save. The
                                // tables are saved in this order: logs before their items, then
                                // the device's FIDed, groups, stock items and stock, followed by
                                // the Report refresh.
                                UploadReport_Log_Info(Program.GetLang("pw_Success") + ": " + i + " FID, " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), device_MAC));
                                if (i > 0)
                                {
                                    logTableAdapter.Update(reportDataSet.Log);
                                    logItemTableAdapter.Update(reportDataSet.LogItem);
                                    deviceTableAdapter.Update(reportDataSet.Device); // Update FIDed
                                    sGroupTableAdapter.Update(reportDataSet.SGroup);
                                    stockItemTableAdapter.Update(reportDataSet.StockItem);
                                    stockTableAdapter.Update(reportDataSet.Stock);
                                    DataSet_Update("Report");
                                }
                            }
                            else if (i < 0)
                            {
                                // On abort nothing is saved, and the Report data is reloaded. The
                                // method still goes on to the closing message below, while the log
                                // entries record what failed.
                                DataSet_Refresh("Report");
                            }
                        }
                        catch (Exception)
                        {
                            // A field that does not parse, or a failed save, keeps nothing and
                            // ends in the error message below, not the success one.
                            DataSet_Refresh("Report");
                            // Rethrowing sends the exception to the outer catch, so the error box
                            // is shown instead of the success one.
                            throw;
                        }
                    }
                    finally
                    {
                        // The writer lock is released whether parsing and saving succeeded or
                        // threw.
                        Program.reportLock.ReleaseWriterLock();
                    }
                    MessageBox.Show(this, Program.GetLang("pw_OperationSuccess"), Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The port is closed on every path out of the method.
                serialPort.Close();
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region importData_tabPage event handling

        /// <summary>
        /// Only file drops are accepted, and they are shown with the link cursor.
        /// </summary>
        private void DataImport_TabPage_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Add all files droped to the list.
        /// </summary>
        private void DataImport_TabPage_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only the first dropped path is used, whether it is a file or a folder.
                string path = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();

                // a file
                if (File.Exists(path))
                {
                    Addfile(path);
                    UpdateFolderUI();
                    return;
                }

                // a folder
                if (Directory.Exists(path))
                {
                    // A folder adds its .tms files, and includes subfolders when the checkbox is
                    // set. The progress bar advances by its step for each file added.
                    string[] files = Directory.GetFiles(path, "*.tms", subdirCheckBox.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                    progressBar.Maximum = files.Length;
                    progressBar.Value = 0;
                    foreach (string file in files)
                    {
                        Addfile(file);
                        progressBar.PerformStep();
                    }
                    UpdateFolderUI();
                }
            }
        }

        /// <summary>
        /// Remove a file (ListViewItem) from the list after hitting "delete".
        /// </summary>
        private void listView_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking the key handled stops further processing of Delete after the selected rows
            // are removed from the list.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                foreach (ListViewItem item in listView.SelectedItems)
                {
                    item.Remove();
                }
            }
        }

        #endregion importData_tabPage event handling

        #region resultDataGridView manu event & method

        /// <summary>
        /// Returns null when nothing is current or the current item is not a DataRowView.
        /// </summary>
        private ReportDataSet.SGroupRow GetCurrentSGroupRow()
        {
            if (!(sGroupBindingSource.Current is DataRowView dataRowView))
            {
                return null;
            }
            return dataRowView.Row as ReportDataSet.SGroupRow;
        }

        /// <summary>
        /// Delete is enabled only for a group with a GID above 1 that no device uses. GID 1 and
        /// lower can never be deleted from here.
        /// </summary>
        private void sGroupBindingSource_CurrentChanged()
        {
            ReportDataSet.SGroupRow grpRow = GetCurrentSGroupRow();
            if (grpRow == null)
            {
                bindingNavigatorDeleteItem5.Enabled = false;
                return;
            }
            if (grpRow.GID <= 1)
            {
                bindingNavigatorDeleteItem5.Enabled = false;
            }
            else
            {
                // The device count is read from the in-memory Device table.
                DataRow[] devRows = reportDataSet.Device.Select(string.Format("[GID] = '{0}'", grpRow.GID));
                bindingNavigatorDeleteItem5.Enabled = devRows.Length == 0;
            }
        }

        /// <summary>
        /// The same guards as the enable check apply to the GID, and the confirmation defaults to
        /// No.
        /// </summary>
        private void bindingNavigatorDeleteItem5_Click(object sender, EventArgs e)
        {
            ReportDataSet.SGroupRow grpRow = GetCurrentSGroupRow();
            if (grpRow == null)
            {
                return;
            }
            if (grpRow.GID <= 1)
            {
                return;
            }
            string condition = grpRow.GID.ToString() + " - " + grpRow.Name;
            if (MessageBox.Show(this, string.Format(Program.GetLang("pw_Delete_0__"), condition), Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The group row is deleted (Mono's grid does not delete a bound row on Rows.Remove).
                // The group is saved first, then the stock tables.
                grpRow.Delete();
                // A failed save is reported in a message box and is not rethrown.
                try
                {
                    sGroupTableAdapter.Update(reportDataSet.SGroup);
                    stockItemTableAdapter.Update(reportDataSet.StockItem);
                    stockTableAdapter.Update(reportDataSet.Stock);
                    DataSet_Update("Report");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion resultDataGridView manu event & method

        #region stockDataGridView method

        /// <summary>
        /// Handling DataError replaces the grid's default error dialog; Cancel is set so the failed
        /// operation is cancelled.
        /// </summary>
        private void stockItemDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void stockDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Returns the current stock item, or null when nothing is current.
        /// </summary>
        private ReportDataSet.StockItemRow GetCurrentStockItemRow()
        {
            if (!(stockItemBindingSource.Current is DataRowView dataRowView))
            {
                return null;
            }
            return dataRowView.Row as ReportDataSet.StockItemRow;
        }

        /// <summary>
        /// Returns the current stock row, or null when nothing is current.
        /// </summary>
        private ReportDataSet.StockRow GetCurrentStockRow()
        {
            if (!(stockBindingSource.Current is DataRowView dataRowView))
            {
                return null;
            }
            return dataRowView.Row as ReportDataSet.StockRow;
        }

        #endregion stockDataGridView method

        #region sGroupDataGridView method

        /// <summary>
        /// Same handling as the other grids: the default error dialog is replaced and the operation
        /// is cancelled.
        /// </summary>
        private void sGroupDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        #endregion sGroupDataGridView method

        /// <summary>
        /// Same handling for the result grid.
        /// </summary>
        private void resultDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        #region ReportForm

        /// <summary>
        /// Creates a group or checks an existing one with the same GID and name rules as the
        /// upload, but no device row is made. Here an empty name, a bad id or a cancel returns
        /// quietly. A duplicate name shows the error box and then returns. UpdateFolderUI runs in
        /// every case except those early returns.
        /// </summary>
        private void bindingNavigatorAddNewItem5_Click(object sender, EventArgs e)
        {
            using (DeviceSelForm DS_Form = new DeviceSelForm(-1))
            {
                if (DS_Form.ShowDialog(this) == DialogResult.OK)
                {
                    int value;
                    if (DS_Form.SG_New)
                    {
                        value = 1;
                        string name = DS_Form.SG_Name;
                        if (name.Length == 0)
                        {
                            return;
                        }
                        foreach (ReportDataSet.SGroupRow grpRow in reportDataSet.SGroup)
                        {
                            if (grpRow.Name == name)
                            {
                                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine, Program.GetLang("pw_TM_xAManagementProgram") + Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (value < grpRow.GID)
                            {
                                value = grpRow.GID;
                            }
                        }
                        value++;
                        ReportDataSet.SGroupRow newGroup = reportDataSet.SGroup.NewSGroupRow();
                        newGroup.GID = value;
                        if (value >= 2)
                        {
                            if (name == Program.GetLang("pw_Default") || name == Program.GetLang("pw_NoSale"))
                            {
                                name = name + "-" + value.ToString();
                            }
                        }
                        newGroup.Name = name;
                        reportDataSet.SGroup.AddSGroupRow(newGroup);
                        sGroupTableAdapter.Update(reportDataSet.SGroup);
                    }
                    else
                    {
                        value = DS_Form.SG_ID;
                        if (value < 0)
                        {
                            return;
                        }
                        if (reportDataSet.SGroup.FindByGID(value) == null)
                        {
                            return;
                        }
                    }

                    DataSet_Update("Report");
                }
            }
            UpdateFolderUI();
        }

        /// <summary>
        /// The four spoilage columns and the clear button are shown only when some stock row of the
        /// current group has Sped set. When they are shown, their headers are drawn in red. Hiding
        /// them leaves the header style unchanged.
        /// </summary>
        private void sped_Check()
        {
            bool visible = false;
            ReportDataSet.SGroupRow grpRow = GetCurrentSGroupRow();

            if (grpRow != null)
            {
                foreach (ReportDataSet.StockRow stkRow in grpRow.GetStockRows())
                {
                    if (stkRow.Sped)
                    {
                        visible = true;
                        break;
                    }
                }
            }

            amountSPDataGridViewTextBoxColumn2.Visible = unitSPDataGridViewComboBoxColumn2.Visible = spoilageSPDataGridViewTextBoxColumn2.Visible = inAmountSPDataGridViewTextBoxColumn2.Visible = visible;
            clearSP_ToolStripButton.Visible = visible;
            if (visible)
            {
                DataGridViewCellStyle Alert = new DataGridViewCellStyle();
                Alert.ForeColor = Color.Red;
                amountSPDataGridViewTextBoxColumn2.HeaderCell.Style = unitSPDataGridViewComboBoxColumn2.HeaderCell.Style = spoilageSPDataGridViewTextBoxColumn2.HeaderCell.Style = inAmountSPDataGridViewTextBoxColumn2.HeaderCell.Style = Alert;
            }
        }

        /// <summary>
        /// Handles the event: first the delete-button state, then the spoilage columns for the new
        /// current group.
        /// </summary>
        private void sGroupBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            sGroupBindingSource_CurrentChanged();
            sped_Check();
        }

        #endregion ReportForm
    }
}
