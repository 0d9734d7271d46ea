/*
 * Runs the main control window. It owns one DataStore, which an NMEAParser fills from each
 * sentence passed to InputNMEACommand, and a multicast delegate that hands that store to every
 * subscribed display or output window after each sentence. Toggle buttons open and close the child
 * windows, and checking one always builds a fresh window. Display and output windows have their
 * Notify added to the delegate before they are shown. Each child's FormClosed handler clears its
 * button, so closing a window by itself keeps the button state in step. Input windows instead
 * receive a reference to this form, whose public InputNMEACommand accepts sentences.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace gpsinfo
{
public partial class FormMain : System.Windows.Forms.Form
{
	/// <summary>
	/// Created once in the constructor, then given both to the parser and, after each sentence, to
	/// every subscriber.
	/// </summary>
	public DataStore ds;
	private NMEAParser nmeaParser;

	private FormInputSerial formInputSerial;
	private FormInputFile formInputFile;
	private FormPlace formPlace;
	private FormCompass formCompass;
	private FormGPS1 formGPS1;
	private FormGPS2 formGPS2;
	private FormMap formMap;
	private FormGeoCode formGeoCode;
	private FormTerminal formTerminal;
	private FormOutputFile formOutputFile;

	private delegate void NotifyDelegate(DataStore ds);
	/// <summary>
	/// Multicast list of subscribed Notify methods; it is null when no window is subscribed, and
	/// InputNMEACommand checks for that before calling.
	/// </summary>
	private NotifyDelegate nmeaExecute;

	public FormMain()
	{
		InitializeComponent();
		ds = new DataStore();
		nmeaParser = new NMEAParser(ds);
	}

	private void buttonExit_Click(object sender, System.EventArgs e){
		Close();
	}

	#region 入力ボタン

	private void radioButtonInputSerial_CheckedChanged(object sender, System.EventArgs e){
		// Both input buttons are radio buttons in the same group box, so checking one unchecks the
		// other, whose else branch then closes the other input window. A new window is made each
		// time because a closed modeless form is disposed.
		if(radioButtonInputSerial.Checked){
			formInputSerial = new FormInputSerial();
			formInputSerial.FormClosed += new FormClosedEventHandler(formInputSerial_FormClosed);
			// Gives the input window a reference back to this form.
			formInputSerial.formMain = this;
			formInputSerial.Show();
		}else{
			if(formInputSerial != null && !formInputSerial.IsDisposed){
				formInputSerial.Close();
			}
		}
	}

	private void formInputSerial_FormClosed(object sender, FormClosedEventArgs e) {
		// Unchecking re-enters the CheckedChanged handler's else branch, which calls Close only if
		// the window is not null and not disposed.
		radioButtonInputSerial.Checked = false;
	}

	private void radioButtonInputFile_CheckedChanged(object sender, System.EventArgs e){
		if(radioButtonInputFile.Checked){
			formInputFile = new FormInputFile();
			formInputFile.FormClosed += new FormClosedEventHandler(formInputFile_FormClosed);
			formInputFile.formMain = this;
			formInputFile.Show();
		}else{
			if(formInputFile != null && !formInputFile.IsDisposed){
				formInputFile.Close();
			}
		}
	}

	private void formInputFile_FormClosed(object sender, FormClosedEventArgs e) {
		radioButtonInputFile.Checked = false;
	}
	#endregion

	#region NMEA コマンド入力
	public void InputNMEACommand(string nmea){
		// Parsing comes first so subscribers are handed a DataStore already updated with this
		// sentence.
		nmeaParser.Parse(nmea);
		// Read once, so a window that closes meanwhile on the UI thread can't leave null to invoke.
		NotifyDelegate notify = nmeaExecute;
		if(notify != null){
			// An ObjectDisposedException, such as from invoking on this form after it is disposed,
			// is caught and dropped, so that sentence is simply not shown.
			try {
				// Invoke runs the whole subscriber list on the UI thread and waits for it, so a
				// caller on another thread is blocked until every Notify has returned.
				if(this.InvokeRequired){
					this.Invoke(notify, new Object[]{ds});
				}else{
					notify(ds);
				}
			}
			catch (ObjectDisposedException) {
			}
		}
	}
	#endregion

	#region 表示ボタン

	// 測位情報
	private void checkBoxPlace_CheckedChanged(object sender, System.EventArgs e){
		if(checkBoxPlace.Checked){
			formPlace = new FormPlace();
			formPlace.FormClosed += new FormClosedEventHandler(formPlace_FormClosed);
			// Adds this window's Notify to the list called after every parsed sentence; the other
			// display buttons below repeat this pattern.
			nmeaExecute += formPlace.Notify;
			formPlace.Show();
		}else{
			if(formPlace != null && !formPlace.IsDisposed){
				// Unsubscribing before Close stops InputNMEACommand from calling into a window
				// that is being closed.
				nmeaExecute -= formPlace.Notify;
				formPlace.Close();
			}
		}
	}
	private void formPlace_FormClosed(object sender, FormClosedEventArgs e) {
		// Clearing the box after the user closes the window re-enters the handler above, which
		// removes Notify if the window is not yet disposed.
		checkBoxPlace.Checked = false;
	}

	// 方位磁石
	private void checkBoxCompass_CheckedChanged(object sender, System.EventArgs e){
		if(checkBoxCompass.Checked){
			formCompass = new FormCompass();
			formCompass.FormClosed += new FormClosedEventHandler(formCompass_FormClosed);
			nmeaExecute += formCompass.Notify;
			formCompass.Show();
		}else{
			if(formCompass != null && !formCompass.IsDisposed){
				nmeaExecute -= formCompass.Notify;
				formCompass.Close();
			}
		}
	}
	private void formCompass_FormClosed(object sender, FormClosedEventArgs e) {
		checkBoxCompass.Checked = false;
	}

	// GPS 情報1
	private void checkBoxGPS1_CheckedChanged(object sender, System.EventArgs e){
		if(checkBoxGPS1.Checked){
			formGPS1 = new FormGPS1();
			formGPS1.FormClosed += new FormClosedEventHandler(formGPS1_FormClosed);
			nmeaExecute += formGPS1.Notify;
			formGPS1.Show();
		}else{
			if(formGPS1 != null && !formGPS1.IsDisposed){
				nmeaExecute -= formGPS1.Notify;
				formGPS1.Close();
			}
		}
	}
	private void formGPS1_FormClosed(object sender, FormClosedEventArgs e) {
		checkBoxGPS1.Checked = false;
	}

	// GPS 情報2
	private void checkBoxGPS2_CheckedChanged(object sender, System.EventArgs e){
		if(checkBoxGPS2.Checked){
			formGPS2 = new FormGPS2();
			formGPS2.FormClosed += new FormClosedEventHandler(formGPS2_FormClosed);
			nmeaExecute += formGPS2.Notify;
			formGPS2.Show();
		}else{
			if(formGPS2 != null && !formGPS2.IsDisposed){
				nmeaExecute -= formGPS2.Notify;
				formGPS2.Close();
			}
		}
	}
	private void formGPS2_FormClosed(object sender, FormClosedEventArgs e) {
		checkBoxGPS2.Checked = false;
	}

	// 地図情報
	private void checkBoxMap_CheckedChanged(object sender, System.EventArgs e){
		if(checkBoxMap.Checked){
			formMap = new FormMap();
			formMap.FormClosed += new FormClosedEventHandler(formMap_FormClosed);
			nmeaExecute += formMap.Notify;
			formMap.Show();
		}else{
			if(formMap != null && !formMap.IsDisposed){
				nmeaExecute -= formMap.Notify;
				formMap.Close();
			}
		}
	}
	private void formMap_FormClosed(object sender, FormClosedEventArgs e) {
		checkBoxMap.Checked = false;
	}

	// 住所表示
	private void checkBoxGeoCode_CheckedChanged(object sender, System.EventArgs e){
		if(checkBoxGeoCode.Checked){
			formGeoCode = new FormGeoCode();
			formGeoCode.FormClosed += new FormClosedEventHandler(formGeoCode_FormClosed);
			nmeaExecute += formGeoCode.Notify;
			formGeoCode.Show();
		}else{
			if(formGeoCode != null && !formGeoCode.IsDisposed){
				nmeaExecute -= formGeoCode.Notify;
				formGeoCode.Close();
			}
		}
	}
	private void formGeoCode_FormClosed(object sender, FormClosedEventArgs e) {
		checkBoxGeoCode.Checked = false;
	}

	// ターミナル
	private void checkBoxTerminal_CheckedChanged(object sender, System.EventArgs e){
		if(checkBoxTerminal.Checked){
			formTerminal = new FormTerminal();
			formTerminal.FormClosed += new FormClosedEventHandler(formTerminal_FormClosed);
			nmeaExecute += formTerminal.Notify;
			formTerminal.Show();
		}else{
			if(formTerminal != null && !formTerminal.IsDisposed){
				nmeaExecute -= formTerminal.Notify;
				formTerminal.Close();
			}
		}
	}
	private void formTerminal_FormClosed(object sender, FormClosedEventArgs e) {
		checkBoxTerminal.Checked = false;
	}
	#endregion

	#region 出力ボタン

	// ファイル出力
	private void checkBoxOutputFile_CheckedChanged(object sender, System.EventArgs e){
		if(checkBoxOutputFile.Checked){
			formOutputFile = new FormOutputFile();
			formOutputFile.FormClosed += new FormClosedEventHandler(formOutputFile_FormClosed);
			nmeaExecute += formOutputFile.Notify;
			formOutputFile.Show();
		}else{
			if(formOutputFile != null && !formOutputFile.IsDisposed){
				// Unlike the display buttons, Notify is not removed here;
				// formOutputFile_FormClosed does it, so it is removed however the window is
				// closed.
				formOutputFile.Close();
			}
		}
	}
	void formOutputFile_FormClosed(object sender, FormClosedEventArgs e) {
		// Removes the same Notify that was added when the window opened, before the box is
		// cleared.
		nmeaExecute -= formOutputFile.Notify;
		checkBoxOutputFile.Checked = false;
	}
	#endregion
}
}
