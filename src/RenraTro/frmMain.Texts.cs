/*
 * Relabels the main form between English and Portuguese, and supplies small helpers for
 * highlighting, column locking and byte/string conversion. Change_TitleString sets the window
 * title from the edition in proj_alias. For the PRIRIRO edition it also rewrites the tree, menus,
 * tool tips, list cells, column headers and combo box items, and it calls ChangePromptText.
 * ChangePromptText reads a "path:text" resource line by line and hands each line to
 * setPromptTreeNode, which walks tvwPrompt by comma-separated child indices. Translation of
 * existing cells relies on parallel English/Portuguese arrays searched with IndexOfArray, so a
 * text with no match in the source list is left as it is.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;

using System.Management;
using System.Net.NetworkInformation;

using static RenraTro.ZAC;

namespace RenraTro
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Walks tvwPrompt along a comma-separated index path and sets the text of the node it
        /// reaches. The first element only has to pass IsNumeric; its value is not used, and the
        /// walk always starts at tvwPrompt.Nodes[0]. Each later element indexes into the current
        /// node's children. For example, "0,2,1" reaches Nodes[0].Nodes[2].Nodes[1]. A one-element
        /// path renames the root. An index past the child count throws ArgumentOutOfRangeException.
        /// </summary>
        private void setPromptTreeNode(string tree, string text)
        {
            TreeNode dvt_node = null;
            string[] node_list = tree.Split(new string[] { "," }, StringSplitOptions.None);
            int index = 0;

            if (node_list.Length > 0)
            {
                if (node_list.Length == 1)
                {
                    if (IsNumeric(node_list[0]))
                    {
                        tvwPrompt.Nodes[0].Text = text;
                    }
                }
                else
                {
                    for (int i = 0; i < node_list.Length; i++)
                    {
                        // A non-numeric element stops the walk before the last step, so no node's
                        // text is changed.
                        if (!IsNumeric(node_list[i]))
                            break;

                        // Step 0 ignores the element's value and anchors at the first root node,
                        // whatever number was written there.
                        if (i == 0)
                            dvt_node = tvwPrompt.Nodes[0];
                        else
                        {
                            index = int.Parse(node_list[i]);
                            dvt_node = dvt_node.Nodes[index];
                        }

                        // Text is assigned only at the final element, so intermediate nodes along
                        // the path keep their labels.
                        if (i == node_list.Length-1)
                            dvt_node.Text = text;
                    }
                }
            }
        }
        
        /// <summary>
        /// Loads the prompt-tree resource for the language shown in cbxLanguage; anything other
        /// than "Português" selects English. Each CRLF-separated line is then applied to tvwPrompt
        /// via setPromptTreeNode.
        /// </summary>
        private void ChangePromptText()
        {
            string[] dvt_array = new string[0];
            string dvt_text = "";

            if (cbxLanguage.Text == "Português")
                dvt_text = RenraTro.Properties.Resources.Prompt_Tree_Português_;
            else
                dvt_text = RenraTro.Properties.Resources.Prompt_Tree_English_;
            
            // Splitting on "\r\n" with StringSplitOptions.None keeps empty lines; those lines have
            // no colon and are skipped below.
            dvt_array = dvt_text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            dvt_text = null;


            if (dvt_array.Length > 0)
            {
                for (int i = 0; i < dvt_array.Length; i++)
                {
                    string[] str = new string[] { "", dvt_array[i].Trim() };
                    // Only the first colon separates path from text, so the text itself may
                    // contain colons. For example, "0,3: Qty: max" gives path "0,3" and text "Qty:
                    // max".
                    int position = str[1].IndexOf(":");
                    // A position of 0 means the line starts with a colon and has no path; such
                    // lines are skipped, as are lines with no colon (-1).
                    if (position > 0)
                    {
                        str[0] = str[1].Substring(0, position).Trim();
                        str[1] = str[1].Substring(position + 1, str[1].Length - position - 1).Trim();
                        setPromptTreeNode(str[0], str[1]);
                    }
                }
            }
        }
        
        /// <summary>
        /// Sets the window title, and for the PRIRIRO edition it also relabels the tree, menus,
        /// tool tips, list columns and option lists in the selected language. The title ends with
        /// the version and the file name in brackets, for example "ZAC" + project_version + " [
        /// a.dat ]".
        /// </summary>
        private void Change_TitleString(string fn)
        {
            string title = "";
            bool old_setting = true;
            
            int index;
            int i;

            string[] init_Sound, init_LEDResponse, init_Backlight, init_CursorMode;
            string[] func_r1, func_r2, func_r3, func_r4, func_r5;
            string[] Form_Item, Form_Item_pt, Form_Rec, Form_Rec_pt;

            string[] init_TemporaryDeletion, init_ManualStartAutoShutdown;

            string ss;
            // CALVERIO, QUANEREL and the default case change only the title and the About menu
            // text. Only PRIRIRO relabels the rest of the form.
            switch (proj_alias)
            {
                case PROJ_NAME.CALVERIO:
                    title = "CALVERIO Application Creator";
                    tsmHelp_About.Text = "About ZAC v1.0";
                    break;

                case PROJ_NAME.QUANEREL:
                    title = "QUANEREL Application Generator";
                    tsmHelp_About.Text = "About QUANEREL Application Generator v1.0";
                    break;

                case PROJ_NAME.PRIRIRO:
                    // Setting is forced to true while controls are relabeled and restored to its
                    // previous value at the end of this case.
                    old_setting = Setting;
                    Setting = true;

                    if (cbxLanguage.Text == "Português")
                    {
                        title = "Gerador de Aplicativo Pririro";

                        tvwMain.Nodes[0].Text = "Modelo de Aplicação";
                        tvwMain.Nodes[0].Nodes[0].Text = "Iniciar";
                        tvwMain.Nodes[0].Nodes[1].Text = "Configurações";
                        tvwMain.Nodes[0].Nodes[1].Nodes[0].Text = "Configurações de código de barras";
                        tvwMain.Nodes[0].Nodes[2].Text = "Menu";

                        // Assumes the Menu node has at least 10 children and, below, that the Form
                        // node does too; fewer children throw ArgumentOutOfRangeException.
                        for (i = 0; i < 10; i++)
                            tvwMain.Nodes[0].Nodes[2].Nodes[i].Text = "Menu " + (i + 1);

                        tvwMain.Nodes[0].Nodes[3].Text = "Arquivo Tabela";
                        tvwMain.Nodes[0].Nodes[3].Nodes[0].Text = "1º Arquivo Tabela";
                        tvwMain.Nodes[0].Nodes[3].Nodes[1].Text = "2º Arquivo Tabela";
                        tvwMain.Nodes[0].Nodes[3].Nodes[2].Text = "3º Arquivo Tabela";

                        tvwMain.Nodes[0].Nodes[4].Text = "Formulário";
                        for (i = 0; i < 10; i++)
                            tvwMain.Nodes[0].Nodes[4].Nodes[i].Text = "Formulário " + (i + 1);
                    }
                    else
                    {
                        title = "Generator Application Pririro";

                        tvwMain.Nodes[0].Text = "Application Template";
                        tvwMain.Nodes[0].Nodes[0].Text = "StartUp";
                        tvwMain.Nodes[0].Nodes[1].Text = "Settings";
                        tvwMain.Nodes[0].Nodes[1].Nodes[0].Text = "Barcode Settings";
                        tvwMain.Nodes[0].Nodes[2].Text = "Menu";
                        for (i = 0; i < 10; i++)
                            tvwMain.Nodes[0].Nodes[2].Nodes[i].Text = "Menu " + (i + 1);

                        tvwMain.Nodes[0].Nodes[3].Text = "LookUp";
                        tvwMain.Nodes[0].Nodes[3].Nodes[0].Text = "1st Lookup File";
                        tvwMain.Nodes[0].Nodes[3].Nodes[1].Text = "2nd Lookup File";
                        tvwMain.Nodes[0].Nodes[3].Nodes[2].Text = "3rd Lookup File";

                        tvwMain.Nodes[0].Nodes[4].Text = "Form";
                        for (i = 0; i < 10; i++)
                            tvwMain.Nodes[0].Nodes[4].Nodes[i].Text = "Form " + (i + 1);
                    }

                    if (cbxLanguage.Text == "Português")
                    {
                        tsmFile.Text = "Arquivo";
                        tsmFile_New.Text = "Novo";
                        tsmFile_Open.Text = "Abrir";
                        tsmFile_Save.Text = "Salvar";
                        tsmFile_SaveAs.Text = "Salvar como";
                        tsmFile_Exit.Text = "saída";

                        tsmTransfer.Text = "Transferência";
                        tsmTransfer_SendApplication.Text = "Enviar Aplicação";
                        tsmTransfer_RecvApplication.Text = "Receba Aplicação";
                        tsmTransfer_SendLookup.Text = "Enviar Tab.Busca";
                        tsmTransfer_DirectlLinkData.Text = "Transfêrencia rápida";

                        tsmTools.Text = "Ferramentas";
                        tsmTools_Simulator.Text = "simulador";

                        tsmHelp.Text = "Ajuda";
                        tsmHelp_About.Text = "Sobre Gerador de Aplicativo Pririro v1.0";
                    }
                    else
                    {
                        tsmFile.Text = "File";
                        tsmFile_New.Text = "New";
                        tsmFile_Open.Text = "Open";
                        tsmFile_Save.Text = "Save";
                        tsmFile_SaveAs.Text = "Save As";
                        tsmFile_Exit.Text = "Exit";

                        tsmTransfer.Text = "Transfer";
                        tsmTransfer_SendApplication.Text = "Send Application";
                        tsmTransfer_RecvApplication.Text = "Receive Application";
                        tsmTransfer_SendLookup.Text = "Send Lookup";
                        tsmTransfer_DirectlLinkData.Text = "Direct-Link Data Transfer";

                        tsmTools.Text = "Tools";
                        tsmTools_Simulator.Text = "Simulator";

                        tsmHelp.Text = "Help";
                        tsmHelp_About.Text = "About Generator Application Pririro v1.0";
                    }

                    if (cbxLanguage.Text == "Português")
                    {
                        tspMain_New.ToolTipText = "Novo";
                        tspMain_Open.ToolTipText = "Abrir";
                        tspMain_Save.ToolTipText = "Salvar";
                        tspMain_Application.ToolTipText = "Enviar Aplicação";
                        tspMain_SendLookup.ToolTipText = "Enviar Tab.Busca";
                        tspMain_LoadFile.ToolTipText = "Transfêrencia rápida";
                        
                        tspMain_About.ToolTipText = "Sobre";                        
                    }
                    else
                    {
                        tspMain_New.ToolTipText = "New";
                        tspMain_Open.ToolTipText = "Open";
                        tspMain_Save.ToolTipText = "Save";
                        tspMain_Application.ToolTipText = "Send Application";
                        tspMain_SendLookup.ToolTipText = "Send Lookup";
                        tspMain_LoadFile.ToolTipText = "Direct-Link Data Transfer";

                        tspMain_About.ToolTipText = "About";
                    }

                    // Prompt tree text comes from a resource file, while the other labels are
                    // fixed strings in this method.
                    ChangePromptText();

                    init_Sound = new string[0];
                    init_LEDResponse = new string[0];
                    init_Backlight = new string[0];
                    init_CursorMode = new string[0];

                    func_r1 = new string[0];
                    func_r2 = new string[0];
                    func_r3 = new string[0];
                    func_r4 = new string[0];
                    func_r5 = new string[0];

                    // Form_Item and Form_Item_pt are parallel: the same index means the same field
                    // type in both languages. Entries spelled the same in both ("Real", "Auto
                    // [+/-]", "Boolean", "MSQI") map to themselves.
                    Form_Item = new string[] { "Nil", "Text", "Integer", "Real", "Letter", "Auto [+/-]", "Boolean", "Lookup", "Fixed Data", "Prompt", "Counter", "Passdown", "Extension", "Pause", "Alphmeric", "MSQI", "Date", "Time", "Accumulator" };
                    Form_Item_pt = new string[] { "Nada", "Texto", "Inteiro", "Real", "Letra", "Auto [+/-]", "Boolean", "Arq.Tab", "Dado fixo", "Prompt", "Contador", "Passar adiante", "Extensão", "Pausa", "Alfanumérico", "MSQI", "Data", "Hora", "Acumulador" };

                    // Form_Rec and Form_Rec_pt are parallel in the same way, for the input-source
                    // column.
                    Form_Rec = new string[] { "Reader", "Keypad", "Both" };
                    Form_Rec_pt = new string[] { "Leitor", "Teclado", "Ambos" };

                    init_ManualStartAutoShutdown = new string[0];
                    init_TemporaryDeletion = new string[0];
                    if (cbxLanguage.Text == "Português")
                    {
                        // Cells are looked up in the English list and replaced with the Portuguese
                        // entry at the same index. Text already in Portuguese is not found and
                        // stays unchanged, so repeating the switch is harmless. The btnMore lookup
                        // requires btnMore to have an entry for every form row; null entries are
                        // skipped.
                        for (int item = 0; item < lvwForm.Items.Count; item++)
                        {
                            index = IndexOfArray(Form_Item, lvwForm.Items[item].SubItems[1].Text);
                            if (index >= 0)
                                lvwForm.Items[item].SubItems[1].Text = Form_Item_pt[index];

                            index = IndexOfArray(Form_Rec, lvwForm.Items[item].SubItems[3].Text);
                            if (index >= 0)
                                lvwForm.Items[item].SubItems[3].Text = Form_Rec_pt[index];


                            // Column 6 is translated only when it holds exactly the empty marker;
                            // any other variable text stays as entered.
                            if (lvwForm.Items[item].SubItems[6].Text == "Nil")
                                lvwForm.Items[item].SubItems[6].Text = "Nada";


                            if (btnMore[item] != null)
                                btnMore[item].Text = "Mais";
                        }

                        // Only the first delimiter choice has language-dependent text; the other
                        // items are left alone.
                        cbxStartup_Delimeter.Items[0] = "Nada";

                        lvwLookup.Columns[1].Text = "Deslocamento";
                        lvwLookup.Columns[2].Text = "Tamanho";
                        lvwLookup.Columns[3].Text = "Campo-chave";

                        lvwForm.Columns[1].Text = "Tipo";
                        lvwForm.Columns[3].Text = "Entrada";
                        lvwForm.Columns[6].Text = "Variáveis";

                        lvwPrompt.Columns[1].Text = "Prompts Padrão";
                        lvwPrompt.Columns[2].Text = "Def. Usuário";

                        lvwMenu.Columns[1].Text = "Nome Item";
                        lvwMenu.Columns[2].Text = "Próximo";
                        // The Next column is rewritten only when the menu list holds exactly 10
                        // rows. Its first four characters decide the case, and targets starting
                        // with "Menu" read the same in both languages.
                        if (lvwMenu.Items.Count == 10)
                        {
                            for (i = 0; i < 10; i++)
                            {
                                ss = lvwMenu.Items[i].SubItems[2].Text;
                                if (ss.Length >= 4)
                                {
                                    ss = ss.Substring(0, 4);
                                    switch (ss)
                                    {
                                        case "Main":
                                            lvwMenu.Items[i].SubItems[2].Text = "Principal";
                                            break;

                                        case "Form":
                                            // The StartsWith guard is needed because Portuguese
                                            // targets also begin with "Form". Without it,
                                            // "Formulário 3" would become "Formulárioulário 3";
                                            // with it, "Form 3" still becomes "Formulário 3".
                                            if (!lvwMenu.Items[i].SubItems[2].Text.StartsWith("Formulário"))
                                                lvwMenu.Items[i].SubItems[2].Text = lvwMenu.Items[i].SubItems[2].Text.Replace("Form", "Formulário");
                                            break;
                                    }
                                }
                            }
                        }

                        init_ManualStartAutoShutdown = new string[] { "Manual", "Automático", "Não" };
                        init_TemporaryDeletion = new string[] { "Sem aviso", "Mostra cont", "Mostrar dados" };

                        init_Sound = new string[] { "Mudo", "Tom 1", "Tom 2", "Tom 3", "Tom 4", "Tom 5" };
                        init_Backlight = new string[] { "Desliga", "Liga" };
                        init_CursorMode = new string[] { "1,Desab. Cursor", "2,Fixar Cursor", "3,Piscar Cursor" };
                        init_LEDResponse = new string[] { "Mudo", "1 Bipe", "2 Bipes", "3 Bipes" };

                        func_r1 = new string[] { "Nada", "Capturar", "Descarregar", "Utilitários", "Configurações", "Busca Dado", "Excluir Dados", "Teste Leitor", "Config. Data/H", "Carregar Aplic", "Memoria/Energi", "Carregar Arq Tab", "Upload Porta", "Download Porta", "Vel. Transmiss", "Luz de Fundo", "Exclusão Dados", "Opção Entrada", "Visual. Config", "Calculadora" };
                        func_r2 = new string[] { "Continuo", "Alternado", "Momentâneo", "Repetir", "Laser", "Teste" };
                        func_r3 = new string[] { "Principal", "Formulário 1", "Formulário 2", "Formulário 3", "Formulário 4", "Formulário 5", "Formulário 6", "Formulário 7", "Formulário 8", "Formulário 9", "Formulário 10", "Menu 1", "Menu 2", "Menu 3", "Menu 4", "Menu 5", "Menu 6", "Menu 7", "Menu 8", "Menu 9", "Menu 10" };
                        func_r4 = new string[] { "Salvar", "Atualiz. Arq Tab", "Salvar & Atualiz", "Passar adiante", "Saida Registro", "Saida Tela", "Salvar&SaidaReg.", "Salvar&SaidaTela", "Remover ArqTab", "Salvar e Remover”" };
                        func_r5 = new string[] { "Desabil.", "Formulário 1", "Formulário 2", "Formulário 3", "Formulário 4", "Formulário 5", "Formulário 6", "Formulário 7", "Formulário 8", "Formulário 9", "Formulário 10" };
                    }
                    else
                    {
                        for (int item = 0; item < lvwForm.Items.Count; item++)
                        {
                            index = IndexOfArray(Form_Item_pt, lvwForm.Items[item].SubItems[1].Text);
                            if (index >= 0)
                                lvwForm.Items[item].SubItems[1].Text = Form_Item[index];

                            index = IndexOfArray(Form_Rec_pt, lvwForm.Items[item].SubItems[3].Text);
                            if (index >= 0)
                                lvwForm.Items[item].SubItems[3].Text = Form_Rec[index];


                            if (lvwForm.Items[item].SubItems[6].Text == "Nada")
                                lvwForm.Items[item].SubItems[6].Text = "Nil";


                            if (btnMore[item] != null)
                                btnMore[item].Text = "More";
                        }

                        cbxStartup_Delimeter.Items[0] = "Nil";

                        lvwLookup.Columns[1].Text = "Offset";
                        lvwLookup.Columns[2].Text = "Length";
                        lvwLookup.Columns[3].Text = "Key Field";

                        lvwForm.Columns[1].Text = "Type";
                        lvwForm.Columns[3].Text = "Input";
                        lvwForm.Columns[6].Text = "Variables";

                        lvwPrompt.Columns[1].Text = "Default Prompts";
                        lvwPrompt.Columns[2].Text = "User Defines";
                        
                        lvwMenu.Columns[1].Text = "Item Name";
                        lvwMenu.Columns[2].Text = "Next";
                        if (lvwMenu.Items.Count == 10)
                        {
                            for (i = 0; i < 10; i++)
                            {
                                ss = lvwMenu.Items[i].SubItems[2].Text;
                                if (ss.Length >= 4)
                                {
                                    ss = ss.Substring(0, 4);
                                    switch (ss)
                                    {
                                        // "Prin" is the first four characters of "Principal", so
                                        // any text with that prefix becomes "Main".
                                        case "Prin":
                                            lvwMenu.Items[i].SubItems[2].Text = "Main";
                                            break;

                                        case "Form":
                                            // English "Form 3" contains no "Formulário", so
                                            // Replace leaves it unchanged, and no guard is needed
                                            // in this direction.
                                            lvwMenu.Items[i].SubItems[2].Text = lvwMenu.Items[i].SubItems[2].Text.Replace("Formulário", "Form");
                                            break;
                                    }
                                }
                            }
                        }

                        init_ManualStartAutoShutdown = new string[] { "Manual", "Automatic", "No" };
                        init_TemporaryDeletion = new string[] { "No prompt", "Show count", "Show record" };

                        init_Sound = new string[] { "Mute", "Tone 1", "Tone 2", "Tone 3", "Tone 4", "Tone 5" };
                        init_Backlight = new string[] { "Turn off", "Turn on" };
                        init_CursorMode = new string[] { "1,Disable Cursor", "2,Fixed Cursor", "3,Blink Cursor" };
                        init_LEDResponse = new string[] { "Mute", "One Beep", "Two Beeps", "Three Beeps" };

                        func_r1 = new string[] { "Nil", "Collect", "Upload", "Utilities", "Settings", "Browse Data", "Delete Data", "Reader Test", "Set Date/Time", "Load Program", "Memory & Power", "Load Lookup", "Upload Port", "Download Port", "Baud Rate", "Backlight", "Data Deletion", "Entry Option", "View Settings", "Calculator" };
                        func_r2 = new string[] { "Continuous", "Alternate", "Monentary", "Repeat", "Laser", "Test" };
                        func_r3 = new string[] { "Main", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9", "Form 10", "Menu 1", "Menu 2", "Menu 3", "Menu 4", "Menu 5", "Menu 6", "Menu 7", "Menu 8", "Menu 9", "Menu 10" };
                        func_r4 = new string[] { "Save", "Update Lookup", "Save & Update", "Pass down", "Output record", "Output screen", "Save & output record", "Save & output screen", "Remove form look up", "Save & Remove" };
                        func_r5 = new string[] { "Disable", "Form 1", "Form 2", "Form 3", "Form 4", "Form 5", "Form 6", "Form 7", "Form 8", "Form 9", "Form 10" };
                    }

                    // Items are overwritten in place by index, not cleared and re-added. Each
                    // combo box keeps its item count and selected index, but it must already hold
                    // at least as many items as the array, or the indexer throws.
                    for (i = 0; i < init_ManualStartAutoShutdown.Length; i++)
                        cbxInit_DataDeletion.Items[i] = init_ManualStartAutoShutdown[i];

                    for (i = 0; i < init_TemporaryDeletion.Length; i++)
                        cbxInit_EntryOptions.Items[i] = init_TemporaryDeletion[i];

                    for (i = 0; i < init_Sound.Length; i++)
                        cbxInit_KeyClick.Items[i] = init_Sound[i];

                    for (i = 0; i < init_Backlight.Length; i++)
                        cbxInit_Backlight.Items[i] = init_Backlight[i];

                    for (i = 0; i < init_CursorMode.Length; i++)
                        cbxInit_CursorMode.Items[i] = init_CursorMode[i];

                    // One list of beep choices fills both the warning-beep and good-read boxes, so
                    // their items stay index-aligned.
                    for (i = 0; i < init_LEDResponse.Length; i++)
                    {
                        cbxInit_WarningBeep.Items[i] = init_LEDResponse[i];
                        cbxInit_GoodRead.Items[i] = init_LEDResponse[i];
                    }

                    // All seven function-key boxes share func_r1, so a given index means the same
                    // function on every key.
                    for (i = 0; i < func_r1.Length; i++)
                    {
                        cbxFunc_1.Items[i] = func_r1[i];
                        cbxFunc_2.Items[i] = func_r1[i];
                        cbxFunc_3.Items[i] = func_r1[i];
                        cbxFunc_4.Items[i] = func_r1[i];
                        cbxFunc_5.Items[i] = func_r1[i];
                        cbxFunc_6.Items[i] = func_r1[i];
                        cbxFunc_7.Items[i] = func_r1[i];
                    }

                    for (i = 0; i < func_r2.Length; i++)
                        cbxLaser_ScanMode.Items[i] = func_r2[i];

                    // func_r3 is the jump-target list (main, forms 1-10, menus 1-10). It is shared
                    // by the menu ESC, form ESC, form Next and menu next-item boxes.
                    for (i = 0; i < func_r3.Length; i++)
                        cbxMenu_ESC.Items[i] = func_r3[i];

                    for (i = 0; i < func_r3.Length; i++)
                        cbxForm_ESC.Items[i] = func_r3[i];

                    for (i = 0; i < func_r3.Length; i++)
                        cbxForm_Next.Items[i] = func_r3[i];

                    // cbxMenu_NextItem is the only target here checked for null before its items
                    // are written.
                    if (cbxMenu_NextItem != null)
                    {
                        for (i = 0; i < func_r3.Length; i++)
                            cbxMenu_NextItem.Items[i] = func_r3[i];
                    }

                    for (i = 0; i < func_r4.Length; i++)
                        cbxForm_Record.Items[i] = func_r4[i];

                    for (i = 0; i < func_r5.Length; i++)
                    {
                        cbxForm_FN1.Items[i] = func_r5[i];
                        cbxForm_FN2.Items[i] = func_r5[i];
                        cbxForm_FN3.Items[i] = func_r5[i];
                        cbxForm_FN4.Items[i] = func_r5[i];
                    }

                    // Restored after every relabeling step, so anything reading Setting afterwards
                    // sees the value from before the call.
                    Setting = old_setting;
                    break;

                default:
                    title = "ZAC";
                    tsmHelp_About.Text = "About ZAC v1.0";
                    break;
            }


            // title and project_version are joined with no separator, and the file name is wrapped
            // in "[ ]". For example, title "ZAC" and fn "a.dat" give "ZAC" + project_version + " [
            // a.dat ]".
            Text = title + project_version + " [ " + fn + " ]";
        }

        /// <summary>
        /// Returns the upper-cased extension of the file name without the dot, for example
        /// "C:\\data\\app.dat" gives "DAT". It returns "" when the name has no dot or only a
        /// leading one: ".dat" has LastIndexOf 0, which fails the &gt; 0 test. A trailing dot, as
        /// in "a.", also yields "". FileInfo throws on an empty or malformed path.
        /// </summary>
        private string GetFileInfo_SubName(string fn)
        {
            string subname="";
            int i = 0;

            FileInfo dvtfile = new FileInfo(fn);
            string name = dvtfile.Name;

            if ((i = name.LastIndexOf(".")) > 0)
                subname = name.Substring(i + 1, name.Length - i - 1).ToUpper();
            
            dvtfile = null;
            return subname;
        }

        /// <summary>
        /// Moves a manual highlight in a ListView. index holds the previously highlighted row, with
        /// a negative value meaning none. That row is repainted white/black, the first selected
        /// item becomes the new index, and it is painted royal blue with white text. Gray
        /// foreground text is never recoloured, so rows marked gray keep that mark through
        /// selection. At least one item must be selected, and each item needs a subitem for every
        /// column, or an indexer throws.
        /// </summary>
        private void SelectedIndex(ListView lvw, ref int index)
        {
            if (index >= 0)
            {
                for (int column = 0; column < lvw.Columns.Count; column++)
                {
                    lvw.Items[index].SubItems[column].BackColor = Color.White;
                    if (lvw.Items[index].SubItems[column].ForeColor != Color.Gray)
                        lvw.Items[index].SubItems[column].ForeColor = Color.Black;
                }
            }


            index = lvw.SelectedItems[0].Index;
            for (int column = 0; column < lvw.Columns.Count; column++)
            {
                lvw.Items[index].SubItems[column].BackColor = Color.RoyalBlue;
                if (lvw.Items[index].SubItems[column].ForeColor != Color.Gray)
                    lvw.Items[index].SubItems[column].ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Tree counterpart of SelectedIndex: node carries the previously highlighted node between
        /// calls. Unlike the list version, foreground colour is reset to black unconditionally.
        /// tvw.SelectedNode must not be null when this is called.
        /// </summary>
        private void SelectedTreeNode(TreeView tvw, ref TreeNode node)
        {
            if (node != null)
            {
                node.BackColor = Color.White;
                node.ForeColor = Color.Black;
            }

            node = tvw.SelectedNode;
            node.BackColor = Color.RoyalBlue;
            node.ForeColor = Color.White;
        }

        /// <summary>
        /// ColumnWidthChanging handler: it sets the proposed width back to the column's current
        /// width and cancels the change, so dragging a header border does not resize the column.
        /// </summary>
        private void LockColumnWidth(object sender, ColumnWidthChangingEventArgs e)
        {
            e.NewWidth = (sender as ListView).Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// Converts the entire data array from Encoding.Default to UTF-8 and decodes it, whatever
        /// offset and length are passed. The result is cut at the first NUL, so bytes "Qty\0\0"
        /// yield "Qty". A buffer with no NUL is returned whole.
        /// </summary>
        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            byte[] new_array = Encoding.Convert(Encoding.Default, Encoding.UTF8, data);
            string str = Encoding.UTF8.GetString(new_array);
            int i = str.IndexOf("\0");
            if (i >= 0)
                str = str.Substring(0, i);

            return str;
        }

        /// <summary>
        /// Encodes str as UTF-16, converts it to Encoding.Default bytes, and copies them to the
        /// start of data after memset is called over its full length. The converted bytes must fit
        /// in data, or Array.Copy throws ArgumentException.
        /// </summary>
        private void PromptingToArray(string str, ref byte[] data)
        {
            byte[] unicodestring = Encoding.Unicode.GetBytes(str);
            byte[] asciistring = Encoding.Convert(Encoding.Unicode, Encoding.Default, unicodestring);

            memset(ref data, 0, 0, data.Length);
            Array.Copy(asciistring, 0, data, 0, asciistring.Length);
        }

        /// <summary>
        /// Reads up to length bytes from offset and stops at the first byte outside printable ASCII
        /// 32-126. For example, {'A','B',0,'C'} gives "AB". offset + length must not exceed the
        /// array length, or indexing throws.
        /// </summary>
        private string SiftArrayToString(byte[] data, int offset, int length)
        {
            string temp = "";
            for (int i = offset; i < offset + length; i++)
            {
                // Stopping rather than skipping means the result is always a prefix of the range,
                // never text from after a control byte.
                if ((data[i] < 32 || data[i] > 126))
                    break;

                temp += ((char)data[i]).ToString();
            }
            
            return temp;
        }

        /// <summary>
        /// Packs eight bit values into a byte, with data[j] weighted 2^j, so data[0] is the least
        /// significant bit. For example, {1,0,1,0,0,0,0,0} gives 1 + 4 = 5, and eight 1s give 255.
        /// data needs at least 8 elements; elements are meant to be 0 or 1.
        /// </summary>
        private byte BinaryToByte(byte[] data)
        {
            byte val = 0;
            
            for (int j = 0; j < 8; j++)
            {
                val += (byte)(data[j] * Math.Pow(2,j));
            }

            return val;
        }

        /// <summary>
        /// Encodes str with ASCIIEncoding, which turns characters outside 0-127 into '?'. It calls
        /// memset over data and copies the bytes to its start. A string longer than data throws
        /// ArgumentException from Array.Copy.
        /// </summary>
        private void StrToByteArray(string str, ref byte[] data)
        {
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            byte[] byteArray = asciiEncoding.GetBytes(str);

            memset(ref data, 0, 0, data.Length);
            Array.Copy(byteArray, 0, data, 0, byteArray.Length);
        }

        /// <summary>
        /// Linear search using ordinal, case-sensitive string equality; it returns the first
        /// matching index or -1. For example, IndexOfArray(Form_Rec, "Keypad") returns 1 and
        /// IndexOfArray(Form_Rec, "keypad") returns -1. Change_TitleString relies on -1 to leave
        /// untranslatable cells unchanged.
        /// </summary>
        private int IndexOfArray(string[] list, string data)
        {
            int index = -1;

            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == data)
                {
                    index = i;
                    break;
                }
            }

            return index;
        }
    }
}
