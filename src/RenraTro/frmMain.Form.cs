/*
 * Edits one form of the loaded zacFile: a list view with one row per form item, plus controls for
 * the form's settings, branch keys, stamp and lookup table. LvwForm_Settings is the hub. It
 * corrects each item's stored values in zacFile.form[idxForm], writes their labels into the rows
 * and grays out the cells that don't apply to a row. When asked, it also saves through
 * WriteFormItem. LoadZAC_Form fills the controls from one form and sets idxForm, which the
 * handlers here index by. Clicking a cell opens an in-place editor whose value comes back through
 * StoreFormCell. The shared Setting flag marks programmatic updates, and while it is set the
 * change handlers return without writing.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

//*****************************************************************************
//= Special Function
//*****************************************************************************
namespace RenraTro
{
    public partial class frmMain
    {
        /// <summary>
        /// Saved makes it call WriteFormItem once the redraw is done. Changed makes it first reset
        /// the first eight items to the defaults of the form's current MSQI mode, then redraw.
        /// </summary>
        private void LvwForm_Settings(bool Saved, bool Changed)
        {
            //Data type setting
            string[] Type ={ "Nil", "Text", "Integer", "Real", "Letter", "Auto [+/-]", "Boolean","Lookup", "Fixed Data", "Prompt", "Counter", "Passdown", "Extension", "Pause", "Alphmeric" };
            // Labels by variable code: 0 is Nil, 1–8 get, 9–16 set and 17–24 get&set, 25 in all.
            // Column 6 uses them when the form has no lookup table.
            string[] Variable =
            { 
                "Nil", "get v1", "get v2", "get v3", "get v4", "get v5", "get v6", "get v7", "get v8",
                "set v1", "set v2", "set v3", "set v4", "set v5", "set v6", "set v7", "set v8", 
                "get&set v1", "get&set v2", "get&set v3", "get&set v4", "get&set v5", "get&set v6", "get&set v7", "get&set v8" 
            };
            // Labels by field code with the same layout as Variable: 0 Nil, 1–8 plain, 9–16 minus,
            // 17–24 plus. Column 6 uses them when the form has a lookup table.
            string[] Field =
            {
                "Nil",
                "Field1", "Field2", "Field3", "Field4", "Field5", "Field6", "Field7", "Field8",
                "-Field1", "-Field2", "-Field3", "-Field4", "-Field5", "-Field6", "-Field7", "-Field8",
                "+Field1", "+Field2", "+Field3", "+Field4", "+Field5", "+Field6", "+Field7", "+Field8"
            };
            // Indexed by input_type, so 2 (Both) is the default that the resets below write.
            string[] Input = { "Reader", "Keypad", "Both" };
            // Stays true unless some item is Date (16) or Time (17); it then disables the stamp
            // group and forces stamp option 0.
            bool dfCol = true;
            // Keeps Setting as it was on entry, so a nested call leaves the flag as its caller set
            // it.
            bool temp = false;
            int value = 0;

            //Data type pririro setting
            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
            {
                // Portuguese labels keep the same code positions. Variable changes only entry 0;
                // the get/set labels stay as in English, matching the list built in lvwForm_Click.
                Type = new string[] { "Nada", "Texto", "Inteiro", "Real", "Letra", "Auto [+/-]", "Boolean", "Arq.Tab", "Dado fixo", "Prompt", "Contador", "Passar adiante", "Extensão", "Pausa", "Alfanumérico" };
                Variable[0] = "Nada";
                Field[0] = "Nada";
                Input = new string[]{"Leitor","Teclado","Ambos"};
                Field = new string[]
                {
                    "Nada", "Campo 1", "Campo 2", "Campo 3", "Campo 4", "Campo 5", "Campo 6", "Campo 7", "Campo 8",
                    "-Campo 1", "-Campo 2", "-Campo 3", "-Campo 4", "-Campo 5", "-Campo 6", "-Campo 7", "-Campo 8",
                    "+Campo 1", "+Campo 2", "+Campo 3", "+Campo 4", "+Campo 5", "+Campo 6", "+Campo 7", "+Campo 8"
                };
            }

            //Start setting
            temp = Setting;
            if (temp == false)
            {
                // Assignments to controls below can fire their change handlers; with Setting true
                // those handlers return instead of writing half-updated data.
                Setting = true;
            }

            //Save MSQI setting
            zacFile.form[idxForm].MSQI = (Byte)(chkForm_MSQI.Checked ? 1 : 0);
            // MSQI forms take no Next, Record or branch keys, so these are usable only when MSQI
            // is 0.
            cbxForm_Next.Enabled = zacFile.form[idxForm].MSQI == 0;
            cbxForm_Record.Enabled = (zacFile.form[idxForm].MSQI == 0);
            gbxForm_Branch.Enabled = (zacFile.form[idxForm].MSQI == 0);
            

            //Reset Data type setting Changed = true
            if (Changed == true)
            {
                // Changing mode or lookup with Changed set throws away the items' types, prompts
                // and limits.
                if (!chkForm_MSQI.Checked)
                {
                    // Item 0 becomes Text (1) and the rest Nil (0). Each gets input Both, range
                    // 0–80 and an empty prompt. In this mode item 0 keeps its variable.
                    for (int ix = 0; ix < 8; ix++)
                    {
                        if (ix == 0) zacFile.form[idxForm].item[ix].data_type = 1;
                        else zacFile.form[idxForm].item[ix].data_type = 0;

                        value = zacFile.form[idxForm].item[ix].data_type;
                        Array.Clear(zacFile.form[idxForm].item[ix].prompt, 0, zacFile.form[idxForm].item[ix].prompt.Length);
                        zacFile.form[idxForm].item[ix].input_type = 2;
                        zacFile.form[idxForm].item[ix].min = 0;
                        zacFile.form[idxForm].item[ix].max = 80;
                        if (ix != 0) zacFile.form[idxForm].item[ix].variable = 0;

                        // More is off for Nil, Prompt, Passdown, Extension and Pause (0, 9, 11,
                        // 12, 13). For example, item 0 as Text (1) keeps its button on.
                        btnMore[ix].Enabled = !(value == 0 || value == 9 || value == 11 || value == 12 || value == 13);
                    }
                }
                else
                {
                    // In MSQI mode item 1 becomes code 15, which the relabel below shows as a
                    // blank type. Item 0 also loses its variable here.
                    for (int ix = 0; ix < 8; ix++)
                    {
                        if (ix == 0) zacFile.form[idxForm].item[ix].data_type = 1;
                        else if (ix == 1) zacFile.form[idxForm].item[ix].data_type = 15;
                        else zacFile.form[idxForm].item[ix].data_type = 0;

                        value = zacFile.form[idxForm].item[ix].data_type;
                        Array.Clear(zacFile.form[idxForm].item[ix].prompt, 0, zacFile.form[idxForm].item[ix].prompt.Length);
                        zacFile.form[idxForm].item[ix].input_type = 2;
                        zacFile.form[idxForm].item[ix].min = 0;
                        zacFile.form[idxForm].item[ix].max = 80;
                        zacFile.form[idxForm].item[ix].variable = 0;

                        btnMore[ix].Enabled = !(value == 0 || value == 9 || value == 11 || value == 12 || value == 13);
                    }
                }
            }

            //Lock the select cell
            if (zacFile.form[idxForm].MSQI == 0)
            {
                // Colors each row by data type. Gray marks cells that lvwForm_Click won't open.
                // Active cells of the selected row are white, to show on its highlight, and other
                // rows are black. Column 0 is never touched.
                for (int ix = 0; ix < zacFile.form[idxForm].item.Length; ix++)
                {
                    ListViewItem lvi = lvwForm.Items[ix];

                    switch (zacFile.form[idxForm].item[ix].data_type)
                    {
                        // A Nil row can only have its type changed; prompt through variable are
                        // gray.
                        case 0: /* Nil */
                            for (int jx = 1; jx < lvwForm.Columns.Count; jx++)
                            {
                                if (jx < 2)
                                {
                                    lvi.SubItems[jx].ForeColor = (ix == idxFormItem) ? System.Drawing.Color.White : System.Drawing.Color.Black;
                                }
                                else
                                {
                                    lvi.SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                                }
                            }
                            break;
                        // Min and max (columns 4 and 5) are gray because a Boolean's limits are
                        // fixed at 1 below.
                        case 6: /* Boolean */
                            for (int jx = 1; jx < lvwForm.Columns.Count; jx++)
                            {
                                if (jx == 4 || jx == 5)
                                {
                                    lvi.SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                                }
                                else
                                {
                                    lvi.SubItems[jx].ForeColor = (ix == idxFormItem) ? System.Drawing.Color.White : System.Drawing.Color.Black;
                                }
                            }
                            break;
                        // Input, min and max are gray. Column 6 is open only when the form has a
                        // lookup table to pick a field from.
                        case 7: /* Lookup */
                            for (int jx = 1; jx < lvwForm.Columns.Count; jx++)
                            {
                                if (jx == 3 || jx == 4 || jx == 5)
                                {
                                    lvi.SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                                }
                                else if (jx == 6)
                                {
                                    if (zacFile.form[idxForm].lookup == 0)
                                    {
                                        lvi.SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                                    }
                                    else
                                    {
                                        lvi.SubItems[jx].ForeColor = ix == idxFormItem ? System.Drawing.Color.White : System.Drawing.Color.Black;
                                    }
                                }
                                else
                                {
                                    lvi.SubItems[jx].ForeColor = ix == idxFormItem ? System.Drawing.Color.White : System.Drawing.Color.Black;
                                }
                            }
                            break;
                        // These types get fixed input, min and max and no variable below, so
                        // columns 3–6 are gray.
                        case 8: /* Fix Data */
                        case 9: /* Prompt */
                        case 10: /* Counter */
                        case 11: /* Passdown */ 
                        case 12: /* Extension */
                        case 13: /* Pause */
                            for (int jx = 1; jx < lvwForm.Columns.Count; jx++)
                            {
                                if (jx == 3 || jx == 4 || jx == 5 || jx == 6)
                                {
                                    lvi.SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                                }
                                else
                                {
                                    lvi.SubItems[jx].ForeColor = ix == idxFormItem ? System.Drawing.Color.White : System.Drawing.Color.Black;
                                }
                            }
                            break;
                        default:
                            for (int jx = 1; jx < lvwForm.Columns.Count; jx++)
                            {
                                lvi.SubItems[jx].ForeColor = ix == idxFormItem ? System.Drawing.Color.White : System.Drawing.Color.Black;
                            }
                            break;
                    }
                }
            }
            else
            {
                // MSQI coloring depends on rows, not on data types. With no lookup, rows 0 and 1
                // allow only min and max and later rows are all gray.
                for (int ix = 0; ix < zacFile.form[idxForm].item.Length; ix++)
                {
                    if (zacFile.form[idxForm].lookup == 0)
                    {
                        for (int jx = 1; jx < lvwForm.Columns.Count; jx++)
                        {
                            if (ix <= 1)
                            {
                                if (jx == 4 || jx == 5)
                                {
                                    lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                                }
                            }
                            else
                            {
                                lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                            }
                        }
                    }
                    else
                    {
                        // With a lookup table, row 0 allows min and max, and row 1 also its field.
                        // Later rows allow the type column, and the field column unless the row is
                        // Nil.
                        for (int jx = 1; jx < lvwForm.Columns.Count; jx++)
                        {
                            if (ix == 0)
                            {
                                if (jx == 4 || jx == 5)
                                {
                                    lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                                }
                            }
                            else if (ix == 1)
                            {
                                if (jx == 4 || jx == 5 || jx == 6)
                                {
                                    lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                                }
                            }
                            else
                            {
                                if (jx == 1)
                                {
                                    lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Black;
                                }
                                else if (jx == 6)
                                {
                                    if (zacFile.form[idxForm].item[ix].data_type == 0)
                                    {
                                        lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                                    }
                                    else
                                    {
                                        lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Black;
                                    }
                                }
                                else
                                {
                                    lvwForm.Items[ix].SubItems[jx].ForeColor = System.Drawing.Color.Gray;
                                }
                            }
                        }
                    }
                }
            }

            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
            {
                // The header of column 6 follows the lookup choice: Variables with no table,
                // Fields with one.
                lvwForm.Columns[6].Text = (zacFile.form[idxForm].lookup == 0) ? "Variáveis" : "Campos";
            }
            else
            {
                lvwForm.Columns[6].Text = (zacFile.form[idxForm].lookup == 0) ? "Variables" : "Fields";
            }

            //Save form data
            for (int ix = 0; ix < zacFile.form[idxForm].item.Length; ix++)
            {
                ListViewItem lvi = lvwForm.Items[ix];

                // Codes 0–14 have labels in Type. Codes 15, 16, 17 and 32 are named in the switch,
                // and any other code is rewritten.
                if (zacFile.form[idxForm].item[ix].data_type < Type.Length)
                {
                    lvi.SubItems[1].Text = Type[zacFile.form[idxForm].item[ix].data_type];
                }
                else
                {
                    switch (zacFile.form[idxForm].item[ix].data_type)
                    {
                        case 16: /* Date field */
                            lvi.SubItems[1].Text = "Date";
                            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
                            {
                                lvi.SubItems[1].Text = "Data";
                            }
                            else
                            {
                                lvi.SubItems[1].Text = "Date";
                            }
                            // A Date item turns off the stamp group through dfCol; Time does the
                            // same below.
                            dfCol = false;
                            break;
                        case 17: /* Time field */
                            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
                            {
                                lvi.SubItems[1].Text = "Hora";
                            }
                            else
                            {
                                lvi.SubItems[1].Text = "Time";
                            }
                            dfCol = false;
                            break;
                        case 32: /* Accumulator */
                            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
                            {
                                lvi.SubItems[1].Text = "Acumulador";
                            }
                            else
                            {
                                lvi.SubItems[1].Text = "Accumulator";
                            }
                            break;
                        case 15: /* MSQI item */
                            lvi.SubItems[1].Text = "";
                            break;
                        default:
                            // An unknown code is changed to Text in zacFile itself, not only on
                            // screen, so a save with Saved set stores the corrected value.
                            zacFile.form[idxForm].item[ix].data_type = 1;
                            if (proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português")
                            {
                                lvi.SubItems[1].Text = "Texto";
                            }
                            else
                            {
                                lvi.SubItems[1].Text = "Text";
                            }
                            break;
                    }
                }

                //Setting Data type Button
                value = zacFile.form[idxForm].item[ix].data_type;
                btnMore[ix].Enabled = !(value == 0 || value == 9 || value == 11 || value == 12 || value == 13);

                // Runs after the relabel, so a code rewritten to Text there is the one checked
                // here.
                switch (zacFile.form[idxForm].item[ix].data_type)
                {
                    // A Nil item is held at the same defaults that the reset writes.
                    case 0: /* Nil */
                        zacFile.form[idxForm].item[ix].min = 0;
                        zacFile.form[idxForm].item[ix].max = 80;
                        zacFile.form[idxForm].item[ix].variable = 0;
                        zacFile.form[idxForm].item[ix].input_type = 2;
                        Array.Clear(zacFile.form[idxForm].item[ix].prompt, 0, zacFile.form[idxForm].item[ix].prompt.Length);
                        break;
                    case 6: /* Boolean */
                        // A Boolean's min and max are both 1.
                        zacFile.form[idxForm].item[ix].min = 1;
                        zacFile.form[idxForm].item[ix].max = 1;
                        if (zacFile.form[idxForm].lookup == 0)
                        {
                            // The variable must not pass the label count, or with a table the
                            // field count of zacFile.lookup[lookup - 1]. Example: lookup 2,
                            // variable 7 and lookup[1].number_of_field 5 gives 7 > 5, so the
                            // variable becomes 0.
                            if (zacFile.form[idxForm].item[ix].variable > Variable.Length)
                            {
                                zacFile.form[idxForm].item[ix].variable = 0;
                            }
                        }
                        else
                        {
                            if (zacFile.form[idxForm].item[ix].variable > zacFile.lookup[zacFile.form[idxForm].lookup - 1].number_of_field)
                            {
                                zacFile.form[idxForm].item[ix].variable = 0;
                            }
                        }
                        break;
                    case 7: /* Lookup */
                        zacFile.form[idxForm].item[ix].min = 1;
                        zacFile.form[idxForm].item[ix].max = 1;
                        // A Lookup item also gets input Both and keeps its variable if within the
                        // same bounds as Boolean.
                        zacFile.form[idxForm].item[ix].input_type = 2;
                        if (zacFile.form[idxForm].lookup == 0)
                        {
                            if (zacFile.form[idxForm].item[ix].variable > Variable.Length)
                            {
                                zacFile.form[idxForm].item[ix].variable = 0;
                            }
                        }
                        else
                        {
                            if (zacFile.form[idxForm].item[ix].variable > zacFile.lookup[zacFile.form[idxForm].lookup - 1].number_of_field)
                            {
                                zacFile.form[idxForm].item[ix].variable = 0;
                            }
                        }
                        break;
                    case 8: /* Fix Data */
                    case 9: /* Prompt */
                    case 10: /* Counter */
                    case 11: /* Passdown */
                    case 12: /* Extension */
                    case 13: /* Pause */
                        // These types get min and max 1, input Both and no variable, matching
                        // their grayed columns 3–6.
                        zacFile.form[idxForm].item[ix].min = 1;
                        zacFile.form[idxForm].item[ix].max = 1;
                        zacFile.form[idxForm].item[ix].input_type = 2;
                        zacFile.form[idxForm].item[ix].variable = 0;
                        break;
                    // Alphmeric, MSQI and the codes handled by default keep their stored values
                    // unchanged.
                    case 14: /* Alphmeric */
                        break;
                    case 15:
                        break;
                    default:
                        break;
                }

                // The prompt is decoded from the item's byte buffer with offset 0 and length 21,
                // the same limit txtForm_Prompt.MaxLength sets.
                lvi.SubItems[2].Text = Decoder(zacFile.form[idxForm].item[ix].prompt,0,21,true);
                // input_type indexes Input directly, so it has to be 0, 1 or 2.
                lvi.SubItems[3].Text = Input[zacFile.form[idxForm].item[ix].input_type];
                lvi.SubItems[4].Text = zacFile.form[idxForm].item[ix].min.ToString();
                lvi.SubItems[5].Text = zacFile.form[idxForm].item[ix].max.ToString();
                if (zacFile.form[idxForm].lookup == 0)
                {
                    // With no table, a variable code beyond the label array is shown as the Nil
                    // label while the stored code stays as it is.
                    lvi.SubItems[6].Text = (zacFile.form[idxForm].item[ix].variable < Variable.Length) ? Variable[zacFile.form[idxForm].item[ix].variable] : Variable[0];
                }
                else
                {
                    // With a table, text-like types take only plain fields 1–8. For example, a
                    // Text item with variable 12 (-Field4) is reset to 0, and column 6 then shows
                    // the Nil label.
                    switch (zacFile.form[idxForm].item[ix].data_type)
                    {
                        case 1:  //Text
                        case 4:  //Letter
                        case 6:  //Boolean
                        case 7:  //Lookup
                        case 14: //Alphmeric
                            if (zacFile.form[idxForm].item[ix].variable > 8)
                            {
                                zacFile.form[idxForm].item[ix].variable = 0;
                            }
                            break;
                        default:
                            break;
                    }

                    // Field has 25 labels, so the stored code is read as a position from 0 to 24.
                    lvi.SubItems[6].Text = (Field[zacFile.form[idxForm].item[ix].variable]);
                 }
                // Column 7 is cleared on every redraw.
                lvi.SubItems[7].Text = "";
            }

            //Lock stamp data
            gbxForm_Stamp.Enabled = dfCol;

            //Set stamp button data
            if (dfCol == false)
            {
                // Because Setting is still raised, the stamp radio handler returns here without
                // calling WriteFormItem.
                rdoForm_Stamp_0.Checked = true;
                rdoForm_Stamp_1.Checked = false;
                rdoForm_Stamp_2.Checked = false;
            }

            //End setting
            if (temp == false)
            {
                // Only the call that raised Setting lowers it, so an outer caller's programmatic
                // update stays protected.
                Setting = false;
            }

            // Saving comes after Setting is restored, and it writes the values corrected above as
            // well.
            if (Saved == true)
            {
                WriteFormItem();
            }
        }
        /// <summary>
        /// index selects both the tree node that names the tab and the zacFile form whose values
        /// fill the controls.
        /// </summary>
        private void LoadZAC_Form(int index)
        {
            //Initial setting
            tbcFormEdit.TabPages[0].Text = tvwMain.Nodes[0].Nodes[4].Nodes[index].Text;
            // Set before the controls change, so any handler they fire that uses idxForm targets
            // the form being loaded.
            idxForm = index;
            cbxForm_ESC.SelectedIndex = zacFile.form[index].esc;
            cbxForm_Next.SelectedIndex = zacFile.form[index].next;
            cbxForm_Record.SelectedIndex = zacFile.form[index].record;
            cbxForm_FN1.SelectedIndex = zacFile.form[index].fn[0];
            cbxForm_FN2.SelectedIndex = zacFile.form[index].fn[1];
            cbxForm_FN3.SelectedIndex = zacFile.form[index].fn[2];
            cbxForm_FN4.SelectedIndex = zacFile.form[index].fn[3];
            // Exactly one stamp radio is checked for stamp_index 0–2; any other value leaves all
            // three clear.
            rdoForm_Stamp_0.Checked = zacFile.form[index].stamp_index == 0;
            rdoForm_Stamp_1.Checked = zacFile.form[index].stamp_index == 1;
            rdoForm_Stamp_2.Checked = zacFile.form[index].stamp_index == 2;
            // Radio N stands for lookup value N, with 0 meaning no table.
            rdoForm_Lookup0.Checked = zacFile.form[index].lookup == 0;
            rdoForm_Lookup1.Checked = zacFile.form[index].lookup == 1;
            rdoForm_Lookup2.Checked = zacFile.form[index].lookup == 2;
            rdoForm_Lookup3.Checked = zacFile.form[index].lookup == 3;
            chkForm_MSQI.Checked = zacFile.form[index].MSQI == 1;
            /**************Update Form SubItems**************/
            lvwForm.Items[0].Selected = true;
            // Hebrew text is shown right to left in the list view.
            if (encode_type == ZAC.ENCODE_TYPE.Hebrew)
            {
                lvwForm.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                lvwForm.RightToLeft = RightToLeft.Inherit;
            }
            // Lookup radio N is usable only when zacFile.lookup[N - 1] has fields, the same index
            // LvwForm_Settings reads.
            rdoForm_Lookup1.Enabled = zacFile.lookup[0].number_of_field > 0;
            rdoForm_Lookup2.Enabled = zacFile.lookup[1].number_of_field > 0;
            rdoForm_Lookup3.Enabled = zacFile.lookup[2].number_of_field > 0;
            // Redraws without a reset and without saving, because loading changes no data.
            LvwForm_Settings(false, false);
        }
        #region Form tab
        #region Form2
        private void btnGoto_Form_Click(object sender, EventArgs e)
        {
            // Nodes[0].Nodes[4] is the branch whose children LoadZAC_Form uses as form names; this
            // selects the first form.
            tvwMain.SelectedNode = tvwMain.Nodes[0].Nodes[4].Nodes[0];
        }
        /* 
         * Form tab 
         */
        #region Setting group
        private void btnForm_Reset_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            
            // Nothing is reset unless the user answers Yes.
            if (MessageBox.Show(Message[36] + "\r\n" + Message[31], Message[0], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                //Setting formSettings combobox.
                cbxForm_ESC.SelectedIndex = 0;
                // Next defaults to the following entry. For example, form 2 gets entry 3.
                cbxForm_Next.SelectedIndex = idxForm + 1;
                cbxForm_Record.SelectedIndex = 0;

                //Setting Form radio button checked.
                rdoForm_Stamp_0.Checked = true;
                rdoForm_Stamp_1.Checked = false;
                rdoForm_Stamp_2.Checked = false;
                // Stamp options are set to fixed defaults in zacFile directly; the stamp radios
                // above choose none of them.
                zacFile.form[idxForm].stamp.dt_separate_enable = 0x01;
                zacFile.form[idxForm].stamp.dt_separate = 0x2C;
                zacFile.form[idxForm].stamp.year_enable = 0x01;
                zacFile.form[idxForm].stamp.year_format = 0x00;
                zacFile.form[idxForm].stamp.month_enable = 0x01;
                zacFile.form[idxForm].stamp.day_enable = 0x01;
                zacFile.form[idxForm].stamp.date_separator_enable = 0x01;
                zacFile.form[idxForm].stamp.date_separator = 0x2F;
                zacFile.form[idxForm].stamp.date_style = 0x00;
                zacFile.form[idxForm].stamp.hour_enable = 0x01;
                zacFile.form[idxForm].stamp.minute_enable = 0x01;
                zacFile.form[idxForm].stamp.day_enable = 0x01;
                zacFile.form[idxForm].stamp.time_separator_enable = 0x01;
                zacFile.form[idxForm].stamp.time_separator = 0x3A;

                // If Setting is clear, checking this radio runs rdoForm_Lookup_CheckedChanged,
                // which stores lookup 0 and redraws.
                rdoForm_Lookup0.Checked = true;
                rdoForm_Lookup1.Checked = false;
                rdoForm_Lookup2.Checked = false;
                rdoForm_Lookup3.Checked = false;

                cbxForm_FN1.SelectedIndex = 0;
                cbxForm_FN2.SelectedIndex = 0;
                cbxForm_FN3.SelectedIndex = 0;
                cbxForm_FN4.SelectedIndex = 0;

                // Clearing MSQI here means the final redraw stores MSQI 0 from the checkbox.
                chkForm_MSQI.Checked = false;
                
                //Setting Form SubItems
                for (int ix = 0; ix < lvwForm.Items.Count; ix++)
                {
                    // Loops over the list view rows and indexes items by the same row number.
                    ListViewItem lvi = lvwForm.Items[ix];
                    // A 21-byte zero buffer, copied into the prompt and into the value and code
                    // buffers below.
                    Byte[] temp = new Byte[21];
                    Array.Clear(temp, 0, temp.Length);

                    // These English labels are placeholders; LvwForm_Settings relabels every row
                    // from the data at the end, in the current language.
                    lvi.SubItems[1].Text = "Nil";
                    lvi.SubItems[2].Text = "";
                    lvi.SubItems[3].Text = "Both";
                    lvi.SubItems[4].Text = "0";
                    lvi.SubItems[5].Text = "80";
                    lvi.SubItems[6].Text = "Nil";

                    /* Save to zacFile */
                    zacFile.form[idxForm].item[ix].data_type = 0;
                    // Copies 21 bytes into the prompt, the length Decoder reads it with.
                    Array.Copy(temp, 0, zacFile.form[idxForm].item[ix].prompt, 0, temp.Length);
                    zacFile.form[idxForm].item[ix].input_type = 2;
                    zacFile.form[idxForm].item[ix].min = 0;
                    zacFile.form[idxForm].item[ix].max = 80;
                    zacFile.form[idxForm].item[ix].variable = 0;
                    zacFile.form[idxForm].item[ix].fix_data_enable = 0;
                    zacFile.form[idxForm].item[ix].fix_data_length = 0;
                    zacFile.form[idxForm].item[ix].aligns = 0;
                    zacFile.form[idxForm].item[ix].init_value_enable = 0;
                    Array.Copy(temp, 0, zacFile.form[idxForm].item[ix].init_value, 0, zacFile.form[idxForm].item[ix].init_value.Length);
                    zacFile.form[idxForm].item[ix].add_prefix_enable = 0;
                    Array.Copy(temp, 0, zacFile.form[idxForm].item[ix].add_prefix_code, 0, zacFile.form[idxForm].item[ix].add_prefix_code.Length);
                    zacFile.form[idxForm].item[ix].add_suffix_enable = 0;
                    Array.Copy(temp, 0, zacFile.form[idxForm].item[ix].add_suffix_code, 0, zacFile.form[idxForm].item[ix].add_suffix_code.Length);
                    zacFile.form[idxForm].item[ix].input_mask = 0;
                    zacFile.form[idxForm].item[ix].read_partial_barcode = 0;
                    // Partial barcode reading defaults to start position 1 and length 20, with the
                    // feature itself off.
                    zacFile.form[idxForm].item[ix].start_position = 1;
                    zacFile.form[idxForm].item[ix].max_length = 20;
                    zacFile.form[idxForm].item[ix].check_leading_enable = 0;
                    Array.Copy(temp, 0, zacFile.form[idxForm].item[ix].check_leading_code, 0, zacFile.form[idxForm].item[ix].check_leading_code.Length);
                    zacFile.form[idxForm].item[ix].cdv = 0;
                    // Every item ends with auto_enter on; everything else is off or zero.
                    zacFile.form[idxForm].item[ix].auto_enter = 1;
                }

                //Save form subitems data
                LvwForm_Settings(true, false);
            }
        }

        private void cbxForm_ESC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting is raised while controls are loaded, so only user changes are written.
            if (Setting == true) { return; }
            WriteFormItem();
        }

        private void cbxForm_Next_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting == true) { return; }
            WriteFormItem();
        }


        private void cbxForm_Record_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The MSQI box is usable only with Record entry 0. This runs before the Setting check,
            // so it also updates while a form loads.
            chkForm_MSQI.Enabled = cbxForm_Record.SelectedIndex == 0;

            if (Setting == true) { return; }
            WriteFormItem();
        }

        private void rdoForm_Stamp_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            // The stamp option is the last character of the control's name, so rdoForm_Stamp_2
            // gives 2; every name here must end in a digit.
            byte index = byte.Parse(rdo.Name.Substring(rdo.Name.Length - 1, 1));
            
            ReleaseFocus();
            
            // CheckedChanged fires for the radio losing its check as well as the one gaining it;
            // only the one gaining it acts.
            if (!rdo.Checked) { return; }
            
            //Set stamp button data
            btnForm_Stamp.Enabled = index != 0;
            
            if (Setting == true) { return; }
            WriteFormItem();
        }
        #endregion

        #region Branch group
        /// <summary>
        /// Shared by the four FN comboboxes; the values are read when WriteFormItem runs.
        /// </summary>
        private void cbxForm_FN_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Setting == true) { return; }
            WriteFormItem();
        }

        private void rdoForm_Lookup_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            
            ReleaseFocus();
            
            // Ignores loads, and the radio that is being unchecked.
            if (Setting == true || !rdo.Checked) { return; }

            // rdoForm_Lookup0 to rdoForm_Lookup3 give lookup 0–3, taken from the last character of
            // the name.
            zacFile.form[idxForm].lookup = byte.Parse(rdo.Name.Substring(rdo.Name.Length - 1, 1));

            //Check form SubItems state
            CheckFormSettings();

            //Save form subitems data
            LvwForm_Settings(true, chkForm_MSQI.Checked);
        }

        private void btnForm_Stamp_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            
            // The dialog is given zacFile and idxForm and is disposed once it closes.
            frmStamp dialog = new frmStamp(zacFile, idxForm, cbxLanguage.Text);
            
            dialog.ShowDialog();
            
            dialog.Dispose();
            
            dialog = null;
            
            // Calls ZAC_Chenged(false) after the dialog unless ZAC_SaveFile is set.
            if (!ZAC_SaveFile) ZAC_Chenged(false);
        }
        #endregion

        #region Form item
        //Setting option
        private void lvwForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // The data type editor sits at fixed coordinates over its row, so scrolling would
            // leave it over the wrong cell.
            if (selectedItem != null)
            {
                cbxForm_DataType.Hide();
            }
        }

        private void lvwForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes also fire when the selection is cleared; with nothing selected
            // there is no row to track.
            if (lvwForm.Items.Count <= 0) { return; }
            if (lvwForm.SelectedItems.Count <= 0) { return; }
            
            bool temp = false;

            temp = Setting;

            if (temp == false) { Setting = true; }
            // idxFormItem is passed by ref so SelectedIndex can set the current row.
            SelectedIndex(lvwForm, ref idxFormItem);
            if (temp == false) { Setting = false; }
        }

        private void lvwForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Click has no coordinates, so MouseDown records the item and the x position that
            // lvwForm_Click tests against the columns.
            selectedItem = lvwForm.GetItemAt(e.X, e.Y);
            X_Axis = e.X;
        }

        /// <summary>
        /// Opens the in-place editor of the clicked cell, as lvwMenu_Click does: columns 1 to 6
        /// are data type, prompt, input type, min, max and variable. Gray cells don't apply to the
        /// row's data type and open nothing.
        /// </summary>
        private void lvwForm_Click(object sender, EventArgs e)
        {
            bool portuguese = proj_alias == ZAC.PROJ_NAME.PRIRIRO && cbxLanguage.Text == "Português";
            // left and right bound the column being tested, starting with column 0.
            int right = lvwForm.Columns[0].Width;
            int left = 0;
            int idx = 0;

            // Widths add up until X_Axis falls inside a column. Example: widths 30, 100 and 120
            // with X 150 fail 0–30 and 30–130, then stop at column 2, the prompt. A click exactly
            // on a border matches neither side.
            for (idx = 0; idx < lvwForm.Columns.Count - 1; idx++)
            {
                if (X_Axis > left && X_Axis < right) break;
                left = right;
                right += lvwForm.Columns[idx + 1].Width;
            }
            // Column 0, columns past 6, a click below the rows and gray cells all open nothing.
            if (selectedItem == null || idx == 0 || idx > 6 || selectedItem.SubItems[idx].ForeColor == Color.Gray) return;

            // The editor is picked by column; slot 0 is never used because of the guard above.
            Control editor = new Control[] { null, cbxForm_DataType, txtForm_Prompt, cbxForm_InputType, cbxForm_Min, cbxForm_Max, cbxForm_Variables }[idx];
            // Raised while the editor is filled, so its SelectedIndexChanged reaches StoreFormCell
            // and returns without storing.
            Setting = true;
            if (idx == 1)
            {
                // The list is rebuilt on each open so it matches the current language.
                cbxForm_DataType.Items.Clear();
                cbxForm_DataType.Items.AddRange(portuguese ? FormTypes_pt : FormTypes);
            }
            else if (idx == 2)
            {
                txtForm_Prompt.RightToLeft = (encode_type == ZAC.ENCODE_TYPE.Hebrew) ? RightToLeft.Yes : RightToLeft.No;
                // 21 characters matches the 21 bytes a prompt is decoded from.
                txtForm_Prompt.MaxLength = 21;
            }
            else if (idx == 6)
            {
                // The labels of WriteFormItem: Nil, then three groups of eight.
                string[] groups = zacFile.form[idxForm].lookup == 0 ? new string[] { "get v", "set v", "get&set v" }
                    : portuguese ? new string[] { "Campo ", "-Campo ", "+Campo " } : new string[] { "Field", "-Field", "+Field" };
                // 1 + 3 × 8 = 25 entries, at the same positions as the Variable and Field labels
                // of LvwForm_Settings.
                cbxForm_Variables.Items.Clear();
                cbxForm_Variables.Items.Add(portuguese ? "Nada" : "Nil");
                foreach (string group in groups)
                    for (int i = 1; i <= 8; i++)
                        cbxForm_Variables.Items.Add(group + i.ToString());
            }
            // The editor covers exactly the clicked cell: column width by row height, offset by
            // the row's bounds.
            editor.Size = new Size(right - left, selectedItem.Bounds.Bottom - selectedItem.Bounds.Top);
            editor.Location = new Point(left + selectedItem.Bounds.X, selectedItem.Bounds.Y);
            // Starts from the cell's current text; Setting is still raised, so this selects
            // nothing into the data.
            editor.Text = selectedItem.SubItems[idx].Text;
            editor.Show();
            editor.Focus();
            // Runs whatever the editor is, so the prompt box opens with its text selected.
            txtForm_Prompt.SelectAll();
            Setting = false;
        }

        /// <summary>
        /// Stores an in-place editor's value in its column of the selected row, then the rows
        /// through WriteFormItem, and redraws them.
        /// </summary>
        private void StoreFormCell(int column, string text)
        {
            // Programmatic changes and changes without a clicked row store nothing.
            if (Setting || selectedItem == null) return;
            // The new text goes into the selected row before WriteFormItem runs.
            lvwForm.Items[idxFormItem].SubItems[column].Text = text;
            WriteFormItem();
            // The redraw corrects the values for the new data type and, with Saved true, writes
            // again so the corrections are saved too.
            LvwForm_Settings(true, false);
        }

        private void cbxForm_DataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each editor stores into its own column: data type 1, input 3, min 4, max 5, variable
            // 6.
            StoreFormCell(1, cbxForm_DataType.Text);
        }

        private void cbxForm_InputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreFormCell(3, cbxForm_InputType.Text);
        }

        private void cbxForm_Min_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreFormCell(4, cbxForm_Min.Text);
        }

        private void cbxForm_Max_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreFormCell(5, cbxForm_Max.Text);
        }

        private void cbxForm_Variables_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreFormCell(6, cbxForm_Variables.Text);
        }

        private void cbxForm_DataType_Leave(object sender, EventArgs e)
        {
            // Each combobox editor is hidden when it loses focus; its value was stored on
            // selection.
            cbxForm_DataType.Hide();
        }

        private void cbxForm_InputType_Leave(object sender, EventArgs e)
        {
            cbxForm_InputType.Hide();
        }

        private void cbxForm_Min_Leave(object sender, EventArgs e)
        {
            cbxForm_Min.Hide();
        }

        private void cbxForm_Max_Leave(object sender, EventArgs e)
        {
            cbxForm_Max.Hide();
        }

        private void cbxForm_Variables_Leave(object sender, EventArgs e)
        {
            cbxForm_Variables.Hide();
        }

        private void txtForm_Prompt_KeyDown(object sender, KeyEventArgs e)
        {
            // Both Return and Escape finish editing, and both keep the typed text.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                txtForm_Prompt_Leave(sender, e);
            }
        }

        private void txtForm_Prompt_Leave(object sender, EventArgs e)
        {
            // Stores only when the text differs, so the second Leave that can follow hiding the
            // box writes nothing.
            if (selectedItem != null && lvwForm.Items[idxFormItem].SubItems[2].Text != txtForm_Prompt.Text)
            {
                StoreFormCell(2, txtForm_Prompt.Text);
            }
            txtForm_Prompt.Hide();
            // Focus is released once the box is hidden.
            ReleaseFocus();
        }

        /// <summary>
        /// The data types offered for a form item, by code from 0; the last, Accumulator, is
        /// stored as 32.
        /// </summary>
        private static readonly string[] FormTypes = { "Nil", "Text", "Integer", "Real", "Letter", "Auto [+/-]", "Boolean", "Lookup", "Fixed Data", "Prompt", "Counter", "Passdown", "Extension", "Pause", "Alphmeric", "MSQI", "Date", "Time", "Accumulator" };
        /// <summary>
        /// Same positions as FormTypes, so a label from either list gives the same code.
        /// </summary>
        private static readonly string[] FormTypes_pt = { "Nada", "Texto", "Inteiro", "Real", "Letra", "Auto [+/-]", "Boolean", "Arq.Tab", "Dado fixo", "Prompt", "Contador", "Passar adiante", "Extensão", "Pausa", "Alfanumérico", "MSQI", "Data", "Hora", "Acumulador" };

        /// <summary>
        /// The code of a data type label of either language.
        /// </summary>
        private int IndexOfDataType(string text)
        {
            // Takes the higher of the two positions, so a label found in either list wins. Labels
            // shared by both, such as Real or MSQI, give the same position.
            int index = Math.Max(IndexOfArray(FormTypes, text), IndexOfArray(FormTypes_pt, text));
            // Position 18, Accumulator, is stored as 32; the others are their positions. Example:
            // Acumulador gives 32, and Hora gives 17.
            return (index == FormTypes.Length - 1) ? 32 : index;
        }

        /// <summary>
        /// The More button of a row opens the dialog of its data type: Lookup items frmLookup,
        /// Date and Time items frmShowTime, the others frmMore.
        /// </summary>
        private void btnMoreEdit_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            // The row is the button's position in btnMore, which also indexes the form's items.
            int line = Array.IndexOf(btnMore, sender);
            byte type = zacFile.form[idxForm].item[line].data_type;
            Form dialog;

            // Lookup (7) opens frmLookup, Date (16) and Time (17) open frmShowTime, and any other
            // type opens frmMore.
            if (type == 7)
                dialog = new frmLookup(zacFile, idxForm, line, cbxLanguage.Text);
            else if (type == 16 || type == 17)
                dialog = new frmShowTime(zacFile, idxForm, line, cbxLanguage.Text);
            else
                dialog = new frmMore(zacFile, idxForm, line, cbxLanguage.Text);
            dialog.ShowDialog();
            dialog.Dispose();

            // The dialog may have changed the item in zacFile, so the rows are redrawn, corrected
            // and saved.
            LvwForm_Settings(true, false);
            if (!ZAC_SaveFile) ZAC_Chenged(false);
        }
      
        #endregion
        #endregion
        #endregion
    }
}
