using System;
using System.Collections.Generic;
using System.Windows.Forms;

class IO_TYPE
{
  /// <summary>
  /// Values the ModuleIO.io_type field takes and GetIOTypeKey switches on.
  /// </summary>
  public const uint DI = 0, DI_CNT = 1, CNT8 = 2, DI_FF = 3, DO = 4, DO_TIMER = 5, AD = 6, DA = 7, PWM = 8, PT100 = 9, TTL = 10, PULSEGEN = 11, STEPPER = 12;
}
public class ModuleIO
{
    public uint io_type;
    public uint amount_channel;
    public ModuleIO(uint _io_type, uint _amount_channel) { io_type=_io_type; amount_channel=_amount_channel;}
}

/// <summary>
/// Util Class is for <c>DT_IO_Names.cs</c> and all DT Vlab Client to reduce the code of them and create a lot Util Methods.
/// </summary>
class FormConfigIONamesUtils
{
  /// <summary>
  /// Read once when the class is first used; a later change to FormMain.module.MS_handle is not seen
  /// here.
  /// </summary>
  static uint handle = FormMain.module.MS_handle;
  /// <summary>
  /// sets the ComboBox values
  ///  - "Channel (1..8)", 
  ///  - "Channel (9..16)" etc
  /// depending on the internal channel size.
  /// </summary>
  /// <param name="cb">ComboBox to set values</param>
  /// <param name="amount_ch">amount of channels</param>
  /// <param name="max_ch_per_form">IO_NAMES_CH_AREA</param>
  public static void FillComboBoxWithChannelNames(ComboBox cb, uint amount_ch, uint max_ch_per_form)
  {
    int counter = 0;
    string cbChannelComboText = "Channel (";
    string cb_item_text;
    uint i;

    DT_FormUtils.SetControl(cb, false, false);
    DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Clear() );

    // form 1  amount_channel=24 LOOP_SIZE=8 for(i=0; i<24; i+=8) counter++;
    // form 2 -> amount_channel=16 LOOP_SIZE=8 for(i=0; i<16; i+=8) counter++;
    // form 3 -> amount_channel=32 LOOP_SIZE=8 for(i=0; i<32; i+=8) counter++;
    // form 3 -> amount_channel=9 LOOP_SIZE=8 for(i=0; i<9; i+=8) counter++;
    // form 3 -> amount_channel=7 LOOP_SIZE=8 for(i=0; i<7; i+=8) counter++;
    for(i=0; i<amount_ch; i+=max_ch_per_form)
    {
      // A full page is listed when at least max_ch_per_form channels remain from i; otherwise the
      // last, shorter page is listed.
      if (amount_ch >= i+max_ch_per_form)
      {
        cb_item_text = cbChannelComboText+(i+1)+".."+(i+max_ch_per_form)+")";
        counter++;
      }
      else
      {
        // The remainder is taken with a mask, which equals amount_ch mod max_ch_per_form only when
        // max_ch_per_form is a power of two, such as 8. Example with 9 channels and a page size of
        // 8: 9 & 7 = 1, so the item is "Channel (9..9)".
        cb_item_text = cbChannelComboText+(i+1)+".."+(i+((amount_ch) & (max_ch_per_form-1)))+")";
        counter++;
      }
      // cb_item_text is captured by the lambda; the text is correct only if ThreadInvoke runs the
      // add before the next iteration changes it.
      DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add(cb_item_text) );
    }

    // bColmbobox disable wenn nur eine Gruppe vorhanden ist.
    if (counter == 1) { DT_FormUtils.SetControl(cb, false, false); }
    // The box is enabled only when there are two or more pages. With zero channels it stays
    // disabled and no item is selected.
    if (counter  > 1) { DT_FormUtils.SetControl(cb, false, true);  }
    if (counter != 0) 
    { // nimmt den ersten Index
      DT_FormUtils.ThreadInvoke(cb, () => cb.SelectedIndex = 0);
    }
  }

  /// <summary>
  /// Checks if module contains configured sub modules.
  /// </summary>
  /// <param name="handle">DELIB handle from Module</param>
  /// <returns> Returns List with io_type and amount channel.</returns>
  public static List<ModuleIO> CheckConfigSubModule(uint handle)
  { return CheckConfigSubModule(handle, null); }

  /// <summary>
  /// Asks the module for the channel count of each I/O type. Only types with a nonzero count are
  /// returned and added to cb, in the fixed order below. cb may be null.
  /// </summary>
  public static List<ModuleIO> CheckConfigSubModule(uint handle, ComboBox cb)
  {
    List<ModuleIO> list = new List<ModuleIO>();
    uint sub_config, amount_di, amount_ff, amount_do, amount_do_timer, amount_di_counter, amount_cnt8, amount_ad, amount_da, amount_pwm, amount_pt, amount_ttl, amount_pulsgen, amount_stepper;
    amount_di=amount_ff=amount_do=amount_do_timer=amount_di_counter=amount_ad=amount_da=amount_pwm=amount_pt=amount_cnt8=amount_ttl=amount_pulsgen=amount_stepper=0;

    /* --- Check for sub-config da_dev --- */
    sub_config = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,14,0,0);

    /* --- Check for sub-configs of Input/Output --- */
    amount_di          = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,1,0,0); DELIB_UTILITIES.IsError();
    amount_ff          = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,7,0,0); DELIB_UTILITIES.IsError();
    amount_do          = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,2,0,0); DELIB_UTILITIES.IsError();
    // Read only when this bit of sub_config is set; otherwise the count stays 0 and the type is
    // not listed.
    if((sub_config & 0x40000) != 0) { amount_do_timer    = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,2,0,0); DELIB_UTILITIES.IsError(); }
    amount_ttl         = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,3,0,0); DELIB_UTILITIES.IsError();
    amount_di_counter  = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,8,0,0); DELIB_UTILITIES.IsError();
    amount_pulsgen     = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,11,0,0); DELIB_UTILITIES.IsError();
    amount_cnt8        = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,10,0,0); DELIB_UTILITIES.IsError();
    amount_pwm         = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,12,0,0); DELIB_UTILITIES.IsError();
    amount_ad          = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,4,0,0); DELIB_UTILITIES.IsError();
    amount_da          = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,5,0,0); DELIB_UTILITIES.IsError();
    amount_pt          = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,9,0,0); DELIB_UTILITIES.IsError();
    amount_stepper         = DeLib.DeLibNET.DapiSpecialCommand(handle, 1,6,0,0); DELIB_UTILITIES.IsError();

    if(amount_di_counter != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Input Counter"));}
      list.Add(new ModuleIO(IO_TYPE.DI_CNT, amount_di_counter));
    }
    if(amount_pt != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("PT 100"));}
      list.Add(new ModuleIO(IO_TYPE.PT100, amount_pt));
    }
    if(amount_da != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Analog Output"));}
      list.Add(new ModuleIO(IO_TYPE.DA, amount_da));
    }
    if(amount_ad != 0)
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Analog Input"));}
      list.Add(new ModuleIO(IO_TYPE.AD, amount_ad));
    }
    if(amount_cnt8 != 0) 
    { 
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Input Counter 48Bit"));}
      list.Add(new ModuleIO(IO_TYPE.CNT8, amount_cnt8));
    }
    if(amount_pwm != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("PWM"));}
      list.Add(new ModuleIO(IO_TYPE.PWM, amount_pwm));
    }
    if(amount_pulsgen != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Pulse Generator"));}
      list.Add(new ModuleIO(IO_TYPE.PULSEGEN, amount_pulsgen));
    }
    if(amount_ttl != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("TTL IO"));}
      list.Add(new ModuleIO(IO_TYPE.TTL, amount_ttl));
    }

    if(amount_di != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Input"));}
      list.Add(new ModuleIO(IO_TYPE.DI, amount_di));
    }
    if(amount_do != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Output"));}
      list.Add(new ModuleIO(IO_TYPE.DO, amount_do));
    }
    if(amount_do_timer != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Output with Timer"));}
      list.Add(new ModuleIO(IO_TYPE.DO_TIMER, amount_do_timer));
    }
    if(amount_ff != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Input FF"));}
      list.Add(new ModuleIO(IO_TYPE.DI_FF, amount_ff));
    }
    if(amount_stepper != 0) 
    {
      if (cb != null) { DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Stepper"));}
      list.Add(new ModuleIO(IO_TYPE.STEPPER, amount_stepper));
    }
    return list;
  }

  /// <summary>
  /// The name shown for channel ch (counted from 0) of an I/O type, such as "CH 01" for channel 0.
  /// </summary>
  public static string GetChannelName(uint io_type, uint ch)
  {
    return "CH " + (ch + 1).ToString("00");
  }

  /// <summary>
  /// Returns an empty string for types without a key (TTL and unknown values). DI, DI_CNT and DI_FF
  /// share one key, and so do DO and DO_TIMER.
  /// </summary>
  public static string GetIOTypeKey(uint io_type)
  {
    string io_type_key = "";

    switch(io_type)
    {
      case IO_TYPE.DI:
      case IO_TYPE.DI_CNT:
      case IO_TYPE.DI_FF:
        io_type_key = "io_di"; break;
      case IO_TYPE.DO:
      case IO_TYPE.DO_TIMER:
        io_type_key = "io_do"; break;
      case IO_TYPE.AD:
        io_type_key = "io_ai"; break;
      case IO_TYPE.DA:
        io_type_key = "io_ao"; break;
      case IO_TYPE.PWM:
        io_type_key = "io_output_pwm"; break;
      case IO_TYPE.PT100:
        io_type_key = "io_temp"; break;
      case IO_TYPE.PULSEGEN:
        io_type_key = "io_counterout32"; break;
      case IO_TYPE.CNT8:
        io_type_key = "io_counterin48"; break;
      case IO_TYPE.STEPPER:
        io_type_key = "io_stepper"; break;
      default:
        io_type_key = ""; break;
    }

    return io_type_key;
  }

  /// <summary>
  /// Methods shows and hides controls from the byName list by an loop
  /// </summary>
  /// <param name="count_element_pair">amount of Labels and their value counts. Practical a List[] Size or a loop size value</param>
  /// <param name="elementNames">length of the elements and their values</param>
  /// <param name="amount_channel">amount channel based on module holds less than 1-8</param>
  /// <param name="ch_area_idx">ComboBox Channel Group</param>
  public static void Showhideform(Control parent, 
                                  int count_element_pair, 
                                  string[] elementNames,
                                  uint amount_channel,
                                  uint ch_area_idx)
  {
    int i, j;
    Control[] c = new Control[elementNames.Length];

    // Control names are the base name followed by the row index 0..count_element_pair-1. The same
    // names are reused on every page.
    for(i=0; i<count_element_pair; i++)
    {
      for(j=0; j<elementNames.Length; j++)
      {
        c[j] = DT_FormUtils.GetElementByName(parent, elementNames[j]+i);

        // Example with 8 rows per page, page 1 and 12 channels: rows 0 to 3 (channels 8 to 11) are
        // shown and rows 4 to 7 are hidden.
        if (ch_area_idx*count_element_pair+i >= amount_channel)
        {
          DT_FormUtils.SetControl(c[j], false);
        } else {
          DT_FormUtils.SetControl(c[j], true);
        }
      }
    }
  }

  /// <summary>
  /// Holt aus Combobox den akutellen Wert und berechnet anschließend den Laufzeit-Loop-Wert
  /// </summary>
  /// <param name="max_ch_per_form"> is 8 </param>
  /// <param name="cb">ComboBox Channel Group: Index and selected Item</param>
  /// <param name="amount_ch">amount of channels to show based modules holds a diffrent amount of channel from 1-8 </param>
  /// <param name="loop_start">sets the initial data for the ComboBox "cbo_ch_group"</param>
  /// <param name="loop_end">calculates amount of visible elements max. 8!</param>
  public static void GetLoopValuesFromComboBox(ComboBox cb, 
                                               uint amount_ch, 
                                               uint max_ch_per_form,
                                               ref uint loop_start, 
                                               ref uint loop_end)
  { // is 0,1,2
    // The page index comes from the combo box, as filled by FillComboBoxWithChannelNames.
    int cboGroupIndex = DT_FormUtils.GetControlVal(cb);

    // IO_NAMES_CH_AREA ist 8 immer wo (8x CheckBox -> 1 Page)
    loop_start = (uint)(cboGroupIndex*max_ch_per_form);

    // IO_NAMES_CH_AREA = 8 immer
    // Bsp. 3 Pages
    // 1. Seite
    if ((cboGroupIndex+1) * max_ch_per_form <= amount_ch)
    {
        // loop_end is exclusive. Example with 24 channels and a page size of 8: page 2 gives the
        // range 16 to 24.
        loop_end = (uint)(cboGroupIndex*max_ch_per_form + max_ch_per_form);
    }
    else
    // 2. Seite
    {
        // w visible elements max. 8 elements
        loop_end = (uint)(cboGroupIndex*max_ch_per_form + (amount_ch & (max_ch_per_form-1)));
    }
  }
}
