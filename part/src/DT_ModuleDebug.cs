/*
 * Opens a debug channel to one module when the form loads, sends a special command on it, and
 * starts a background thread that keeps reading the channel and appending the text to this form's
 * own log. The button sends the same command again, and opens the channel first if Load could not.
 * Closing the form aborts the reader thread. The channel handle is shared by Load, the button and
 * the reader.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

public class DT_ModuleDebug : Form
{
  /// <summary>
  /// Zero means no channel is open; it is set in Load or on the first button click.
  /// </summary>
  private uint handle;
  private uint module_ID;
  /// <summary>
  /// Each instance has its own log, so each reader writes into its own form.
  /// </summary>
  public DT.Log log;
  private Button button1;
  private System.ComponentModel.IContainer components = null;

  public DT_ModuleDebug(uint _module_ID)
  {
    module_ID = _module_ID;

    log = new DT.Log(new DT_Log.Constructor(){
      formMain = this,
      location = new Point(5,5),
      autoScrollEnabled = true,
      autoScrollShow = true,
      clearLogShow = true,
      timeStampEnabled = false,
      headlineText = "Debug:",
      width = 700
    });
    InitializeComponent();
  }

  private void button1_Click(object sender, EventArgs e)
  {
    // Reuses the channel handle from Load and opens one only if Load got none; if opening
    // fails (0), nothing is sent.
    if (handle == 0)
      handle = DeLib.DeLibNETExtended.DapiOpenDebugChannel(module_ID, 0);
    if (handle != 0)
      DeLib.DeLibNET.DapiSpecialCommand(handle, 0xf0000005, 0, 0, 0);
  }

  /// <summary>
  /// Debug
  /// </summary>
  void DebugChannelDauerRead(uint handle)
  {
    uint readed;  
    // Each read fills at most these 2000 bytes, so the length passed below must not be larger than
    // the array.
    byte[] buffer = new byte[2000]; 

    // Never ends by itself; it stops only when the thread is aborted on closing or the process
    // exits, since it runs as a background thread.
    while(true)
    {
      readed = DeLib.DeLibNETExtended.DapiReadDebugChannel(handle, buffer, 2000);
      if (readed != 0)
      {
        string str = "";
        // Each byte becomes one char with the same code value, byte 10 is dropped and carriage
        // returns are kept, so the bytes 'O','K',13,10 give "OK\r".
        for(uint i = 0; i < readed; i++) 
        {
          if (buffer[i] != 10) // line feed
            str = str + Convert.ToChar(buffer[i]);
        }
        log.AddTextWithoutCR(str);
      }
    }
  }

  Thread thread_debug_read;
  /// <summary>
  /// form loads create handle for debug channel
  /// </summary>
  private void DT_ModuleDebug_Load(object sender, EventArgs e)
  {
    handle = DeLib.DeLibNETExtended.DapiOpenDebugChannel(module_ID, 0);
    if (handle != 0)
    {
      DeLib.DeLibNET.DapiSpecialCommand(handle, 0xf0000005, 0, 0, 0);
      // The lambda reads the handle field when the thread runs, which is the value just opened
      // above.
      thread_debug_read = new Thread(() => DebugChannelDauerRead(handle) );
      thread_debug_read.IsBackground = true;
      thread_debug_read.Start();
    }
  }

  private void DT_ModuleDebug_FormClosing(object sender, FormClosingEventArgs e)
  {
    // If Load got no handle the thread field is null; the resulting exception, like any thrown by
    // Abort, is swallowed here.
    try
    {
      if(thread_debug_read.IsAlive) {thread_debug_read.Abort(); }
    }
    catch (Exception) {}
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.button1 = new Button();
    this.SuspendLayout();
    this.button1.Location = new Point(622, 322);
    this.button1.Name = "button1";
    this.button1.Size = new Size(96, 23);
    this.button1.TabIndex = 0;
    this.button1.Text = "Reset Renesas";
    this.button1.UseVisualStyleBackColor = true;
    this.button1.Click += new EventHandler(this.button1_Click);
    this.AutoScaleDimensions = new SizeF(6F, 13F);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.BackColor = Color.White;
    this.ClientSize = new Size(741, 357);
    this.Controls.Add(this.button1);
    this.Name = "DT_ModuleDebug";
    this.Text = "DT_ModuleDebug";
    this.Load += new EventHandler(this.DT_ModuleDebug_Load);
    this.FormClosing += new FormClosingEventHandler(this.DT_ModuleDebug_FormClosing);
    this.ResumeLayout(false);
  }

}
