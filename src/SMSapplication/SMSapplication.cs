/*
 * Runs the main window of a program that sends SMS messages through a GSM modem. Messages,
 * contacts and groups are kept in a Firebird database. Start-up goes through LoadProgram, which
 * reads Conf.ini and the database INI, opens the modem and a raw serial port, checks lic.sys, then
 * opens the database. A failure there, or the disconnect button, leads to disconnect(), which
 * saves the settings, clears the lists and closes both ports. The fields ID, TELEMOVEL and SMS
 * hold the message picked for sending, and tagsDataRow holds the values that DecodeModeloSMS puts
 * into message templates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GsmComm.Interfaces;
using GsmComm.GsmCommunication;
using GsmComm.PduConverter;
using GsmComm.PduConverter.SmartMessaging;
using System.Data;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;
using aejw;
using classMd5;

using LumenWorks.Framework.IO.Csv;


namespace SMSapplication
{
	public partial class SMSapplication : System.Windows.Forms.Form
	{
        //VARIÁVEIS DA APLICAÇÃO
        private GsmCommMain comm;
        /// <summary>
        /// Cleared by disconnect() together with the modem close.
        /// </summary>
        private IProtocol protocolLevel;
        /// <summary>
        /// Opened by LigarBD and shared by the list, combo and contact queries. GuardarEnvio takes
        /// only its connection string and opens a separate connection.
        /// </summary>
        private FbConnection conn;
        // Raw port for the AT commands of clsSMS, opened beside comm by LoadProgram.
        private System.IO.Ports.SerialPort port = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Created with the form and not touched in this file.
        /// </summary>
        private clsSMS objclsSMS = new clsSMS();
        private ShortMessageCollection objShortMessageCollection;
        /// <summary>
        /// portName and baudRate set the name and speed of the raw port that LoadProgram opens.
        /// </summary>
        private string portName = "";
        private int baudRate;
        private int timeout;
        /// <summary>
        /// ID, TELEMOVEL and SMS describe the message picked for sending. list() and disconnect()
        /// blank them, and GuardarEnvio writes TELEMOVEL into each row it inserts.
        /// </summary>
        private string ID = "";
        private string TELEMOVEL = "";
        private string SMS = "";
        /// <summary>
        /// Set by pesquisas to the first cell, the ID, of the row it found in the history list.
        /// </summary>
        private string IDlistSMS = "";
        /// <summary>
        /// The last search hit as a 1-based row number, so 0 means the next search starts at the
        /// top.
        /// </summary>
        private int lastItm = 0;
        /// <summary>
        /// Both are emptied each time listContactos reloads the contacts.
        /// </summary>
        private string IDListContactos = "";
        private string TelListContactos = "";
        /// <summary>
        /// Empty means no error. LoadProgram treats any text here after lic() as a failed start.
        /// </summary>
        private string LastError = "";
        private string imei = "";
        /// <summary>
        /// A row whose columns are the template tags: the first SMSCONFIG row plus an added NOME
        /// column, or a row of "NA" values when that read fails. getContactDesc writes the
        /// contact's name into NOME.
        /// </summary>
        private DataRow tagsDataRow;
        /// <summary>
        /// LerConfig sets this once the controls are filled from Conf.ini. Until then btnOK_Click
        /// saves nothing, so empty controls never overwrite the file.
        /// </summary>
        private bool configOK = false;
        /// <summary>
        /// Lets disconnect() remove the MessageReceived handler only when it was added, and only
        /// once.
        /// </summary>
        private bool registerMessageReceived = false;
        private string[,] matrizSMS;
        private int index;
        /// <summary>
        /// Holds the database INI opened by LoadINIConn. GravarConfig and LerConfig use local cIni
        /// objects with the same name instead.
        /// </summary>
        private aejw.cIni oIni;
        /// <summary>
        /// Filled by LoadINIConn and joined by LigarBD into the Firebird connection string.
        /// </summary>
        private string Servidor = "", Username = "", Password = "", PathServidor = "";
        /// <summary>
        /// Mirror the keys of section "Ligacao" in Conf.ini, including the key spelled
        /// WirteTimeout. LerConfig fills them with defaults when they are empty.
        /// </summary>
        private string PortaCOM = "", BaudRate = "", DataBits = "", StopBits = "", ParityBits = "";
        private string ReadTimeout = "", WirteTimeout = "", INIBD = "", INIBDSeccao = "", PIN = "";
        /// <summary>
        /// The three flags are "1" or "0" strings. LerConfig turns them into checkbox states with
        /// Convert.ToInt32.
        /// </summary>
        private string CharacterSets = "", EnvioAutomaticoSystemTray = "0", EnvioPersistente = "0", ESmartUnicode = "1";

        //PROCEDIMENTOS GERAIS DA APLICAÇÂO

            //PROCEDIMENTO PARA LISTAR MENSAGENS SMS
            private void list()
            {
                try
                {
                    // The list is rebuilt from scratch, so row numbers start at 0 again.
                    lvwSMS.Items.Clear();

                    //Limpar Campos
                    if (txtSIM.Enabled == true)
                    {
                        // The entry fields are blanked only while txtSIM is editable.
                        txtMessage.Text = "";
                        txtSIM.Text = "";
                        txtIDContac.Text = ""; 
                    }
                    // The held selection belonged to rows that are about to be reloaded, so it is
                    // dropped.
                    ID = "";
                    TELEMOVEL = "";
                    SMS = "";

                    //vai buscar as mensagens com a data <= do que agora
                    string dtsistema = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    // Only messages due by now are listed. The time is written day first whatever
                    // the culture, and its dashes become dots before it goes into the DT comparison.
                    dtsistema = dtsistema.Replace('-', '.');

                    DataTable dt = new DataTable();
                    string query = "";
                    // An empty filter combo gets SelectedValue 0 before its Text is compared
                    // below.
                    if (cboFiltro.Text == "") cboFiltro.SelectedValue = 0;
                    if (cboFiltroGrupoEnvioSMS.Text == "") cboFiltroGrupoEnvioSMS.SelectedValue = 0;

                    if (cboFiltro.Text == "Todos")
                    {
                        if (cboFiltroGrupoEnvioSMS.Text == "" || cboFiltroGrupoEnvioSMS.Text == "**** TODOS OS GRUPOS ****")
                            query = "select * from SMS left join smscontactos on sms.contactoid =smscontactos.contactoid left join smsgrupos on smscontactos.GRUPOID =smsgrupos.GRUPOID where (ESTADO is null or ESTADO='ENVIAR' or ESTADO='FALHOU') and DT<='" + dtsistema + "'";
                        else
                            query = "select * from SMS left join smscontactos on sms.contactoid =smscontactos.contactoid left join smsgrupos on smscontactos.GRUPOID =smsgrupos.GRUPOID where smsgrupos.descricao=@GRUPO and (ESTADO is null or ESTADO='ENVIAR' or ESTADO='FALHOU') and DT<='" + dtsistema + "'";
                    }
                    else
                    {
                        if (cboFiltroGrupoEnvioSMS.Text == "" || cboFiltroGrupoEnvioSMS.Text == "**** TODOS OS GRUPOS ****")
                            query = "select * from SMS left join smscontactos on sms.contactoid =smscontactos.contactoid left join smsgrupos on smscontactos.GRUPOID =smsgrupos.GRUPOID where (ESTADO is null or ESTADO='ENVIAR' or ESTADO='FALHOU') and DT<='" + dtsistema + "' and TELEMOVEL like @FILTRO";
                        else
                            query = "select * from SMS left join smscontactos on sms.contactoid =smscontactos.contactoid left join smsgrupos on smscontactos.GRUPOID =smsgrupos.GRUPOID where smsgrupos.descricao=@GRUPO and (ESTADO is null or ESTADO='ENVIAR' or ESTADO='FALHOU') and DT<='" + dtsistema + "' and TELEMOVEL like @FILTRO";
                    }

                int nSMS = 0;
                    // All three parameters are added whatever the query text holds. @GRUPO and
                    // @FILTRO only count in the branches that name them.
                    FbDataAdapter myDataAdapter1 = new FbDataAdapter(query, conn);
                    myDataAdapter1.SelectCommand.Parameters.Add("@ID", 123);
                    myDataAdapter1.SelectCommand.Parameters.Add("@GRUPO", cboFiltroGrupoEnvioSMS.Text);
                    myDataAdapter1.SelectCommand.Parameters.Add("@FILTRO", cboFiltro.Text + "%");
                    myDataAdapter1.Fill(dt);


                    // One array is reused for every row. Only cells 0 to 4 are set here, so cells
                    // 5 to 9 stay null.
                    String[] lista = new String[10];


                    if (dt.Rows.Count > 0)
                    {
                        nSMS = 0;
                        Cursor.Current = Cursors.WaitCursor;
                        // BeginUpdate holds back repainting until EndUpdate, after the last row is
                        // added.
                        lvwSMS.BeginUpdate();
                        foreach (DataRow dr in dt.Rows)
                        {
                            // The cell order ID, NOME, TELEMOVEL, SMS, NVIAS must match the
                            // columns of lvwSMS.
                            lista[0] = dr["ID"].ToString();
                            lista[1] = dr["NOME"].ToString();
                            lista[2] = dr["TELEMOVEL"].ToString();
                            String mensagem = dr["SMS"].ToString();
                            lista[3] = mensagem;

                            String estadoMSG = dr["ESTADO"].ToString();
                            // A null NVIAS reads as an empty string and is shown as 0 tries.
                            lista[4] = dr["NVIAS"].ToString();
                            //verifica o n de tentativas para enviar as msgs
                            if (lista[4] == "") lista[4] = "0";

                            // nSMS is both the image index passed here and the index of the item
                            // just added. The second holds because the list was cleared at the
                            // start.
                            lvwSMS.Items.Add(new ListViewItem(lista, nSMS));


                            //Pinta as linhas
                            if (estadoMSG == "FALHOU")
                                lvwSMS.Items[nSMS].BackColor = System.Drawing.Color.OrangeRed;
                            else
                                lvwSMS.Items[nSMS].BackColor = System.Drawing.Color.GreenYellow;



                            nSMS++;

                        }

                        Cursor.Current = Cursors.Default;
                        lvwSMS.EndUpdate();

                    }

                    // Reports the rows just loaded, which is 0 when the query returned none.
                    Output("" + nSMS + " registo/s...");
                lbCoutSendSMS.Text = "Nº de registos: " + Convert.ToString(lvwSMS.Items.Count); 
            }
            //EXCEPTION DA CONSTRUÇÃO DA LISTA PARA ENVIO DE LISTAS
            catch (Exception ex)
            {
                // Any failure in the query or the filling ends here, and the list may be left
                // partly filled.
                statusBar1.Text = "Erro ao carregar a lista de SMS para enviar";
                MessageBox.Show(ex.ToString(), "Erro ao carregar a lista de SMS para enviar");
            }
		    }



            //PROCEDIMENTO PARA LISTAR TODAS AS MENSAGENS SMS
            private void listSMS()
            {
                try
                {
                    lvwListSMS.Items.Clear();
                    DataTable dt = new DataTable();
                    string query = "";

                    // An empty combo gets SelectedValue 0 before its Text is compared.
                    if (cboFiltroEstado.Text == "") cboFiltroEstado.SelectedValue = 0;
                    if (cboFiltroGrupo.Text == "") cboFiltroGrupo.SelectedValue = 0;

                    //Mostrar dados de mais que uma tabela
                    query = "select * from SMS left OUTER join smscontactos on sms.contactoid =smscontactos.contactoid left OUTER join smsgrupos on smscontactos.GRUPOID =smsgrupos.GRUPOID ";

                    // "TODAS" drops the ESTADO condition. Any other state text is matched exactly
                    // through @ESTADO.
                    if (cboFiltroEstado.Text == "TODAS")
                    { 
                        // Each branch ends with the end date's opening quote still open, and the
                        // line after the branches closes it. Both dates are written month first as
                        // MM-dd-yyyy HH:mm:ss.
                        if (cboFiltroGrupo.Text == "" || cboFiltroGrupo.Text =="**** TODOS OS GRUPOS ****")
                            query = query + "where SMS.dt BETWEEN '" + dtFiltroInicio.Value.ToString("MM-dd-yyyy HH:mm:ss") + "' and '" + dtFiltroFim.Value.ToString("MM-dd-yyyy HH:mm:ss");
                        else
                            query = query + "where smsgrupos.descricao=@GRUPO and SMS.dt BETWEEN '" + dtFiltroInicio.Value.ToString("MM-dd-yyyy HH:mm:ss") + "' and '" + dtFiltroFim.Value.ToString("MM-dd-yyyy HH:mm:ss");
                    }
                    else
                    {
                        if (cboFiltroGrupo.Text == "" || cboFiltroGrupo.Text == "**** TODOS OS GRUPOS ****")
                            query = query + "where ESTADO=@ESTADO and SMS.dt BETWEEN '" + dtFiltroInicio.Value.ToString("MM-dd-yyyy HH:mm:ss") + "' and '" + dtFiltroFim.Value.ToString("MM-dd-yyyy HH:mm:ss");
                        else
                            query = query + "where ESTADO=@ESTADO and smsgrupos.descricao=@GRUPO and SMS.dt BETWEEN '" + dtFiltroInicio.Value.ToString("MM-dd-yyyy HH:mm:ss") + "' and '" + dtFiltroFim.Value.ToString("MM-dd-yyyy HH:mm:ss");
                    }

                    // Closes the open quote and sorts the newest first by TSTAMP, then by ID
                    // within the same time.
                    query = query + "' order by TSTAMP desc, ID desc";

                    FbDataAdapter myDataAdapter1 = new FbDataAdapter(query, conn);
                    myDataAdapter1.SelectCommand.Parameters.Add("@ID", 123);
                    // @ESTADO and @GRUPO are always added, including in branches whose text does
                    // not use them.
                    myDataAdapter1.SelectCommand.Parameters.Add("@ESTADO", cboFiltroEstado.Text);
                    myDataAdapter1.SelectCommand.Parameters.Add("@GRUPO", cboFiltroGrupo.Text);
                    myDataAdapter1.Fill(dt);

                    String[] lista = new String[10];


                    if (dt.Rows.Count > 0)
                    {
                        Int32 nSMS = 0;
                        Cursor.Current = Cursors.WaitCursor;
                        lvwListSMS.BeginUpdate();
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Nine cells are filled: ID, NOME, TELEMOVEL, SMS, DT, TSTAMP, ESTADO,
                            // group DESCRICAO, SOFTWARE.
                            lista[0] = dr["ID"].ToString();
                            lista[1] = dr["NOME"].ToString();
                            lista[2] = dr["TELEMOVEL"].ToString();
                            lista[3] = dr["SMS"].ToString();
                            lista[4] = dr["DT"].ToString();
                            lista[5] = dr["TSTAMP"].ToString();
                            lista[6] = dr["ESTADO"].ToString();
                            lista[7] = dr["DESCRICAO"].ToString();
                            lista[8] = dr["SOFTWARE"].ToString();

                            // A null ESTADO reads as an empty string and matches none of the
                            // colours below.
                            String estadoMSG = dr["ESTADO"].ToString();



                            // As in list(), nSMS is also the index of this item because the list
                            // was cleared first. Rows with FALHOU turn orange-red, ENVIAR
                            // green-yellow, ENVIADO turquoise and ANULADO rosy brown; any other
                            // state keeps the default colour.
                            lvwListSMS.Items.Add(new ListViewItem(lista, nSMS));


                            //Pinta as linhas
                            if (estadoMSG == "FALHOU")
                                lvwListSMS.Items[nSMS].BackColor = System.Drawing.Color.OrangeRed;
                            else if (estadoMSG == "ENVIAR")
                                lvwListSMS.Items[nSMS].BackColor = System.Drawing.Color.GreenYellow;
                            else if (estadoMSG == "ENVIADO")
                                lvwListSMS.Items[nSMS].BackColor = System.Drawing.Color.DarkTurquoise;
                            else if (estadoMSG == "ANULADO")
                                lvwListSMS.Items[nSMS].BackColor = System.Drawing.Color.RosyBrown;

                            nSMS++;

                        }

                        lvwListSMS.EndUpdate();
                        Cursor.Current = Cursors.Default;

                    }
                // Counts the items now in the view, which is 0 after an empty result or an early
                // failure.
                lbCoutListSMS.Text = "Nº de registos: " + Convert.ToString(lvwListSMS.Items.Count); 
            }
            //EXCEPTION DA CONSTRUÇÃO DA LISTA PARA ANÁLISE DE MENSAGENS SMS
            catch (Exception ex)
            {
                statusBar1.Text = "Erro ao carregar SMS";
                MessageBox.Show(ex.ToString(), "Erro ao carregar SMS");
            }
            }

            //PROCEDIMENTO PARA LISTAR CONTACTOS PARA ENVIO DE SMS
            private void listContactos()
            {
                try
                {
                    // The contact selection is reset along with the list.
                    IDListContactos = "";
                    TelListContactos = "";
                    lvwListContactos.Items.Clear();

                    DataTable dt = new DataTable();
                    string query = "";

                    //Mostrar dados de mais que uma tabela

                    if (cboFiltroContactos.SelectedValue == null)
                    {
                        // With no group selected, a checked chkRegActivo gives a query with no
                        // ACTIVO condition, so every contact is listed. Unchecked, only rows with
                        // ACTIVO=1 are kept.
                        if (chkRegActivo.Checked == true)
                            query = "select * from SMSCONTACTOS left OUTER join smsgrupos on SMSCONTACTOS.grupoid =smsgrupos.grupoid";
                        else
                            query = "select * from SMSCONTACTOS left OUTER join smsgrupos on SMSCONTACTOS.grupoid =smsgrupos.grupoid where ACTIVO=1";
                    }
                    else
                    {
                        // With a group selected, the same two choices apply and @GRUPOID limits
                        // the rows to that group.
                        if (chkRegActivo.Checked == true)
                            query = "select * from SMSCONTACTOS left OUTER join smsgrupos on SMSCONTACTOS.grupoid =smsgrupos.grupoid where SMSCONTACTOS.grupoid=@GRUPOID"; 
                        else
                            query = "select * from SMSCONTACTOS left OUTER join smsgrupos on SMSCONTACTOS.grupoid =smsgrupos.grupoid where ACTIVO=1 and SMSCONTACTOS.grupoid=@GRUPOID"; 
                    }

                    FbDataAdapter myDataAdapter1 = new FbDataAdapter(query, conn);
                    myDataAdapter1.SelectCommand.Parameters.Add("@ID", 123);
                    // SelectedValue may be null here. The queries without @GRUPOID do not use it.
                    myDataAdapter1.SelectCommand.Parameters.Add("@GRUPOID", cboFiltroContactos.SelectedValue);
                    myDataAdapter1.Fill(dt);

                    String[] lista = new String[10];


                    if (dt.Rows.Count > 0)
                    {
                        Int32 nContactos = 0;
                        Cursor.Current = Cursors.WaitCursor;
                        lvwListContactos.BeginUpdate();
                        foreach (DataRow dr in dt.Rows)
                        {
                            // All ten cells are set, from CONTACTOID to SCONTACTOID, in the column
                            // order of lvwListContactos.
                            lista[0] = dr["CONTACTOID"].ToString();
                            lista[1] = dr["NOME"].ToString();
                            lista[2] = dr["LOCALIDADE"].ToString();
                            lista[3] = dr["TEL1"].ToString();
                            lista[4] = dr["TEL2"].ToString();
                            lista[5] = dr["TEL3"].ToString();
                            lista[6] = dr["TELPRINCIPAL"].ToString();
                            lista[7] = dr["DESCRICAO"].ToString();
                            lista[8] = dr["SOFTWARE"].ToString();
                            lista[9] = dr["SCONTACTOID"].ToString();

                            lvwListContactos.Items.Add(new ListViewItem(lista, nContactos));

                            nContactos++;

                        }

                        lvwListContactos.EndUpdate();
                        Cursor.Current = Cursors.Default;

                    }
                }
            //EXCEPTION DA CONSTRUÇÃO DA LISTA PARA ANÁLISE DE CONTACTOS
            catch (Exception ex)
            {
                statusBar1.Text = "Erro ao carregar contactos";
                MessageBox.Show(ex.ToString(), "Erro ao carregar contactos");
            }
        }

            //PROCEDIMENTO PARA DESLIGAR A LIGAÇÃO
            private void disconnect()
            {

                // An exception in the steps below ends disconnect silently. One thrown in
                // GravarConfig or listComPort skips everything after it, including the port
                // closes.
                try {

                #region Save settings

                //Save port settings
                GravarConfig();
                //Tenta listar portas disponíveis para ligação do MODEM!
                listComPort();
                // All three lists and the held selection are cleared, so nothing from the old
                // session can be sent.
                lvwSMS.Items.Clear();
                lvwListSMS.Items.Clear();
                lvwListContactos.Items.Clear();
                txtMessage.Text = "";
                txtSIM.Text = "";              
                ID = "";
                TELEMOVEL = "";
                SMS = "";

                #endregion

                    // Stops the network timer and shows the disconnected state on the status
                    // labels.
                    tmRede.Enabled = false;
                    lblRede.Text = "Não Conectado";
                    lblSinal.Text = "Não Conectado";

                    lblSinal.ForeColor = System.Drawing.Color.Red;
                    lblRede.ForeColor = System.Drawing.Color.Red;
                    lblConnectionStatus.Text = "Não Conectado";

                    // Sending is switched off and the port settings are opened again, the reverse
                    // of what LoadProgram does on success.
                    btnSendSMS.Enabled = false;
                    btnSendAuto.Enabled = false;
                    btnOK.Enabled = true;
                    gboPortSettings.Enabled = true;

                    btnDisconnect.Enabled = false;
                    
                    try
                    {
                        // The handler is removed only if it was added, and the flag is reset so a
                        // second disconnect does not remove it again.
                        if (registerMessageReceived)
                        {
                            comm.MessageReceived -= new MessageReceivedEventHandler(comm_MessageReceived);
                            registerMessageReceived = false;
                        }
                    }
                    catch 
                    { 

                    }

                    protocolLevel = null;
                    try
                    {
                        // comm may never have been created when start-up failed early. The empty
                        // catch lets port.Close() below run anyway.
                        comm.Close();
                    }
                    catch 
                    { 
                                          
                    }
                    try
                    {
                        // Each close has its own try, so a failing modem close does not leave the
                        // raw port open.
                        port.Close();
                    }
                    catch
                    {
                    }
                } 
                catch 
                { 
                   
                }
            }
            //PROCEDIMENTO PARA LIGAÇÃO À BD FIREBIRD
            private bool LigarBD()
            {

                try
                {
                    //BD Firebird
                    conn = new FbConnection("Server=" + Servidor + ";User="+ Username + ";Password=" + Password + ";Database=" + PathServidor + ";");
                    // The connection string is built from the values LoadINIConn read. A failure
                    // to open goes to the outer catch and returns false.
                    conn.Open();

                    //ler codigos para descodificar
                    try
                    {
                        // Only the first SMSCONFIG row is used. The NOME column is added empty so
                        // getContactDesc can fill it for each contact.
                        DataTable dt = new DataTable();
                        FbCommand fiilTabela = new FbCommand("SELECT * FROM SMSCONFIG", conn);
                        FbDataReader fiilTabelaReader = fiilTabela.ExecuteReader();
                        dt.Load(fiilTabelaReader);
                        dt.Columns.Add("NOME");

                        tagsDataRow = dt.Rows[0];
                    }
                    catch
                    {
                        // Any failure of the read above, such as a missing table or no rows, lands
                        // here. It builds a one-row table of twelve "NA" columns, so templates
                        // still decode.
                        DataTable dt = new DataTable();
                        dt.TableName = "SMSCONFIG";
                        dt.Columns.Add("NOME");
                        dt.Columns.Add("EMPRESA");
                        dt.Columns.Add("FILIAL");
                        dt.Columns.Add("RUA");
                        dt.Columns.Add("LOCALIDADE");
                        dt.Columns.Add("CONCELHO");
                        dt.Columns.Add("CONTRIBUINTE");
                        dt.Columns.Add("CPOSTAL");
                        dt.Columns.Add("TEL");
                        dt.Columns.Add("FAX");
                        dt.Columns.Add("EMAIL");
                        dt.Columns.Add("WEB");
                        dt.Rows.Add("NA", "NA", "NA", "NA", "NA", "NA", "NA", "NA", "NA", "NA", "NA", "NA");
                        tagsDataRow = dt.Rows[0];
                    }

                    // The working tabs are added only after the database has opened.
                    // btnDisconnect_Click clears them again.
                    tabSMSapplication.TabPages.Add(tbSendSMS);
                    tabSMSapplication.TabPages.Add(tbContactos);
                    tabSMSapplication.TabPages.Add(tbEnviadas);
                    tabSMSapplication.TabPages.Add(tbReadSMS);
                    tabSMSapplication.TabPages.Add(tbConfig);
                    return true;	
                }
                catch (Exception ex)
                {
                    // LastError keeps the full exception for the caller, LoadProgram.
                    statusBar1.Text = "Não foi possivel estabelecer ligação com a BD";
                    LastError = ex.ToString();
                    return false;	
                }
            }
            
            //PROCEDIMENTO PARA VALIDAR LICENÇA DA APLICAÇÂO
            private void lic()
            {
                // Buttons start in the licensed state, and the branches below disable them for
                // demo, expired or damaged licences.
                btnSendAuto.Enabled = true;
                btnSendSMS.Enabled = true;
                btnImportLic.Enabled = false;

                lblLicenca.Text = "IMEI: " + imei + " --> Versão Licenciada";

                classMd5.Md5 md5driver = new classMd5.Md5();
                classMd5.Md5 computeMd5 = new classMd5.Md5();
                classMd5.Md5 Encrip = new classMd5.Md5();
                String md5String = "";
                String sTipo = "";
                // lic.sys in the program folder holds section "enc" with keys "key" and "tipo".
                aejw.cIni IniLic = new aejw.cIni(Application.StartupPath + "\\lic.sys");
                string resEnc = "";
                String tipoBin = "";

                try
                {
                    // tipo is stored with a "1" in front and a "0" behind, as the writes below add
                    // them. Substring strips them before ConvBinToString. A missing tipo makes
                    // Substring throw, and tipoBin stays empty.
                    resEnc = IniLic.ReadValue("enc", "key");
                    tipoBin = IniLic.ReadValue("enc", "tipo");
                    try
                    {
                        tipoBin = tipoBin.Substring(1, tipoBin.Length - 2);
                        tipoBin = computeMd5.ConvBinToString(tipoBin);
                    }
                    catch 
                    { }
                }
                catch
                { }

                // No key: after a warning the key is read once more, and if it is still empty a
                // demo record is written.
                if (resEnc == "")
                {
                    MessageBox.Show("Licença não foi encontrada, será criado um registo provisório.", "Aviso");
                    resEnc = IniLic.ReadValue("enc", "key");


                    if (resEnc == "")
                    {

                        // The new key is the Md5 hash of the modem IMEI, so the licence is bound
                        // to that modem.
                        String md5ToUpperCase = Encrip.getMd5Hash(imei);
                        try
                        {
                            sTipo = md5driver.ConvStringToBin("1");
                        }
                        catch { }
                        // Adds the same leading "1" and trailing "0" that the read strips.
                        if (sTipo != "") sTipo = "1" + sTipo + "0";
                        IniLic.WriteValue("enc", "key", md5ToUpperCase);
                        IniLic.WriteValue("enc", "tipo", sTipo);
                        // A new demo record turns off automatic sending and leaves manual sending
                        // and licence import on.
                        lblLicenca.Text = "IMEI: " + imei + " --> DEMO (Versão demostração)";
                        btnSendAuto.Enabled = false;
                        btnSendSMS.Enabled = true;
                        btnImportLic.Enabled = true;
                    }
                }
                else
                {
                    // The stored key must verify against the IMEI. Otherwise the licence counts as
                    // damaged.
                    if (md5driver.verifyMd5Hash(imei, resEnc) == true)
                    {

                        // A counter of "30" ends the trial: both send buttons are disabled, and
                        // LastError makes LoadProgram stop.
                        if (tipoBin == "30")
                        {
                            MessageBox.Show("O tempo de testes da aplicação já terminou, por favor licencie a aplicação!", "Aviso");
                            btnSendAuto.Enabled = false;
                            btnSendSMS.Enabled = false;
                            btnImportLic.Enabled = true;
                            LastError = "O tempo de testes da aplicação já terminou, por favor licencie a aplicação!";
                        }
                        // Any value other than "0" and "30" is a demo counter, raised by one and
                        // written back on each run. For example, "7" becomes "8" and the label
                        // shows "8 de 30". A non-numeric value makes Convert.ToInt32 throw to
                        // LoadProgram's catch.
                        if (tipoBin != "0" & tipoBin != "30")
                        {
                            tipoBin = Convert.ToString(Convert.ToInt32(tipoBin) + 1);

                            try
                            {
                                sTipo = md5driver.ConvStringToBin(tipoBin);
                            }
                            catch 
                            { }
                            if (sTipo != "") sTipo = "1" + sTipo + "0";
                            IniLic.WriteValue("enc", "tipo", sTipo);

                            lblLicenca.Text = "IMEI: " + imei + " --> DEMO (Versão demostração) " + tipoBin + " de 30";
                            btnSendAuto.Enabled = false;
                            btnSendSMS.Enabled = true;
                            btnImportLic.Enabled = true;
                        }
                    }
                    else
                    {

                        // A key that does not match the IMEI disables both send buttons and sets
                        // LastError.
                        MessageBox.Show("Licença danificada, por favor contacte administrador.", "Erro");
                        btnSendAuto.Enabled = false;
                        btnSendSMS.Enabled = false;
                        btnImportLic.Enabled = true;
                        lblLicenca.Text = "IMEI: " + imei + " --> Licença danificada";
                        LastError = "Licença danificada, por favor contacte administrador.";
                    }
                }
            }
            
            //PROCEDIMENTO DE ARRANQUE: CONFIGURAÇÃO, MODEM, LICENÇA E BD
            /// <summary>
            /// Reads the settings, connects the modem, reads its IMEI, checks the licence and opens
            /// the database, then shows the connected state that disconnect() undoes. Returns false
            /// with LastError set at the first step that fails.
            /// </summary>
            private bool LoadProgram()
            {
                try
                {
                    // LerConfig must run first: LoadINIConn takes its section name from
                    // txtBDSeccao, which LerConfig has just filled.
                    LerConfig();
                    LoadINIConn(INIBD);
                    // Start-up stops at the first of connect() or IMEI() that returns false.
                    if (!connect()) return false;
                    if (!IMEI()) return false;

                    // Parity is parsed by enum name, such as "None". Stop bits "2" and "1.5" are
                    // mapped, and any other text gives One. An unknown parity name throws into the
                    // catch below.
                    port = new System.IO.Ports.SerialPort(portName, baudRate,
                        (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), cboParityBits.Text),
                        Convert.ToInt32(cboDataBits.Text),
                        cboStopBits.Text == "2" ? System.IO.Ports.StopBits.Two : cboStopBits.Text == "1.5" ? System.IO.Ports.StopBits.OnePointFive : System.IO.Ports.StopBits.One);
                    // Timeouts come from the settings text boxes in milliseconds. Non-numeric text
                    // throws into the catch.
                    port.ReadTimeout = Convert.ToInt32(txtReadTimeOut.Text);
                    port.WriteTimeout = Convert.ToInt32(txtWriteTimeOut.Text);
                    port.Open();

                    // lic() sets LastError for an expired or damaged licence.
                    lic();
                    // lic() reports its failures only through LastError, so it is checked before
                    // the database is opened.
                    if (LastError != "") return false;
                    if (!LigarBD()) return false;
                }
                catch (Exception ex)
                {
                    statusBar1.Text = "Erro ao iniciar a aplicação";
                    LastError = ex.ToString();
                    return false;
                }

                // These steps run only after every earlier step succeeded. They are the reverse of
                // those in disconnect().
                tmRede.Enabled = true;
                btnDisconnect.Enabled = true;
                gboPortSettings.Enabled = false;
                btnErro.Visible = false;
                lblConnectionStatus.Text = "Conectado";
                // Selecting the send tab loads its list; without tbPortSettings it is index 0, and
                // btnDisconnect_Click puts tbPortSettings back alone.
                tabSMSapplication.SelectedTab = tbSendSMS;
                // Removing the port settings tab after selecting tbSendSMS leaves the send tab
                // first.
                tabSMSapplication.TabPages.Remove(tbPortSettings);
                return true;
            }

            //PROCEDIMENTO PARA REGISTAR O ENVIO NA TABELA SMS
            /// <summary>
            /// "new" inserts the SMS just sent to TELEMOVEL with its state and contact; any other
            /// id updates that row's state and time. The background worker calls it from its own
            /// thread, so it uses its own connection and touches no control.
            /// </summary>
            private void GuardarEnvio(String pID, String pEstado, String pContactoID, String pSMS = "")
            {
                try
                {
                    FbCommand comando;
                    // pID "new" inserts a row; any other value is taken as an existing SMS ID.
                    if (pID == "new")
                    {
                        comando = new FbCommand("INSERT INTO SMS (CONTACTOID, TELEMOVEL, SMS, ESTADO) VALUES (@CONTACTOID, @TELEMOVEL, @SMS, @ESTADO)");
                        // An empty contact id is stored as null, for messages sent to a number
                        // with no contact.
                        comando.Parameters.Add("@CONTACTOID", pContactoID == "" ? null : pContactoID);
                        // The number comes from the TELEMOVEL field, not from a parameter, so the
                        // caller must set it before calling.
                        comando.Parameters.Add("@TELEMOVEL", TELEMOVEL);
                        comando.Parameters.Add("@SMS", pSMS);
                    }
                    else
                    {
                        // An update also stamps TSTAMP with the server's CURRENT_TIMESTAMP.
                        // listSMS sorts by that column.
                        comando = new FbCommand("UPDATE SMS SET ESTADO=@ESTADO, TSTAMP=CURRENT_TIMESTAMP Where ID=@ID");
                        comando.Parameters.Add("@ID", pID);
                    }
                    comando.Parameters.Add("@ESTADO", pEstado);
                    // using disposes the separate connection after this one command.
                    using (comando.Connection = new FbConnection(conn.ConnectionString))
                    {
                        comando.Connection.Open();
                        comando.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    // A failed save is only reported, so the caller goes on as if it had been
                    // stored.
                    ShowException(ex);
                    Output("Erro ao gravar o estado " + pEstado + " - SMS ID " + pID);
                    Output("");
                }
            }

            //PROCEDIMENTOS PARA CARREGAR AS COMBOS
            /// <summary>
            /// Binds the combo to the query result and selects pSelect by value; an empty or
            /// unknown value leaves no selection.
            /// </summary>
            private void UpdateCombo(ComboBox pCmb, String pComando, String pDisplay, String pValue, String pSelect)
            {
                try
                {
                    DataTable dt = new DataTable();
                    FbDataAdapter adapter = new FbDataAdapter(pComando, conn);
                    // Any failing query is shown in a message box, and the combo keeps its old
                    // data.
                    adapter.Fill(dt);
                    pCmb.DataSource = dt;
                    pCmb.DisplayMember = pDisplay;
                    pCmb.ValueMember = pValue;
                    // Binding selects the first row by itself. -1 clears that, so only pSelect can
                    // choose a row.
                    pCmb.SelectedIndex = -1;
                    if (pSelect != "") pCmb.SelectedValue = pSelect;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Erro ao carregar os grupos");
                }
            }

            /// <summary>
            /// Like UpdateCombo, with "**** TODOS OS GRUPOS ****" first, which list() and
            /// listSMS() read as no group filter; the previous choice pSelected is kept when it is
            /// still in the list.
            /// </summary>
            private void UpdateComboGrupos(ComboBox pCmb, String pComando, String pDisplay, String pValue, String pSelected)
            {
                try
                {
                    DataTable dt = new DataTable();
                    FbDataAdapter adapter = new FbDataAdapter(pComando, conn);
                    adapter.Fill(dt);
                    // The sentinel row has only its display column set, and its value column stays
                    // null.
                    DataRow todos = dt.NewRow();
                    todos[pDisplay] = "**** TODOS OS GRUPOS ****";
                    dt.Rows.InsertAt(todos, 0);
                    pCmb.DataSource = dt;
                    pCmb.DisplayMember = pDisplay;
                    pCmb.ValueMember = pValue;
                    // FindStringExact gives -1 when the old text is no longer listed, which leaves
                    // no selection.
                    pCmb.SelectedIndex = pCmb.FindStringExact(pSelected);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Erro ao carregar os grupos");
                }
            }

            //PROCEDIMENTO DE PESQUISA NAS LISTAS
            /// <summary>
            /// Finds the next row holding the text in the history list (1) or the contacts list
            /// (2), going on after the last row found and round to the top, then marks and selects
            /// it. lastItm is that row, 1-based, and 0 when nothing is found.
            /// </summary>
            private void pesquisas(String texto, int lista)
            {
                ListView lvw = (lista == 1) ? lvwListSMS : lvwListContactos;
                // A list reloaded with fewer rows than the last hit number starts the search from
                // the top. With an empty list this also keeps Items[-1] from being read.
                if (lastItm > lvw.Items.Count) lastItm = 0;
                // Takes the yellow mark off the previous hit before looking again.
                if (lastItm > 0) lvw.Items[lastItm - 1].BackColor = Color.Empty;

                for (int n = 0; n < lvw.Items.Count; n++)
                {
                    // Starts just after the last hit and wraps. With 5 rows and lastItm 3, i runs
                    // 3, 4, 0, 1, 2, so the previous hit is checked last.
                    int i = (lastItm + n) % lvw.Items.Count;
                    foreach (ListViewItem.ListViewSubItem sub in lvw.Items[i].SubItems)
                    {
                        // Any cell counts, and the match ignores case using the current culture.
                        if (sub.Text.IndexOf(texto, StringComparison.CurrentCultureIgnoreCase) > -1)
                        {
                            lastItm = i + 1;
                            lvw.Items[i].BackColor = Color.Yellow;
                            lvw.SelectedItems.Clear();
                            lvw.Items[i].Selected = true;
                            lvw.Items[i].EnsureVisible();
                            // Only a hit in the history list updates IDlistSMS.
                            if (lista == 1) IDlistSMS = lvw.Items[i].SubItems[0].Text;
                            return;
                        }
                    }
                }
                // Nothing found: the next search starts from the top again.
                lastItm = 0;
                statusBar1.Text = "Pesquisa: \"" + texto + "\" não encontrado";
            }

            //PROCEDIMENTO PARA LER O PIN DO CARTÂO SIM
            private bool UsePin()
            {
            return true;

            }

            //PROCEDIMENTO PARA LER A CONFIGURAÇÃO
            private void LoadINIConn(String ini)
            {
                try
                {
                    // The INI path is relative to the program folder. The section comes from
                    // txtBDSeccao, not from the ini argument.
                    oIni = new aejw.cIni(Application.StartupPath + "\\" + ini);

                    Servidor = oIni.ReadValue(txtBDSeccao.Text, "Servidor");
                    Username = oIni.ReadValue(txtBDSeccao.Text, "Username");
                    Password = oIni.ReadValue(txtBDSeccao.Text, "Password");
                    PathServidor = oIni.ReadValue(txtBDSeccao.Text, "PathServidor");

                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Erro ao ler configurações de BD");
                }
            }

            //PROCEDIMENTO PARA GRAVAR A CONFIGURAÇÃO
            private void GravarConfig()
            {
                //Aceder e escrever no ficheiro INI
                aejw.cIni oIni = new aejw.cIni(Application.StartupPath + "\\Conf.ini");
                // The connection keys take what the controls show, so the next LerConfig reads
                // back what the user typed. The last four keys come from fields.
                oIni.WriteValue("Ligacao", "PortaCOM", cboPortName.Text);
                oIni.WriteValue("Ligacao", "BaudRate", cboBaudRate.Text);
                oIni.WriteValue("Ligacao", "DataBits", cboDataBits.Text);
                oIni.WriteValue("Ligacao", "StopBits", cboStopBits.Text);
                oIni.WriteValue("Ligacao", "ParityBits", cboParityBits.Text);
                oIni.WriteValue("Ligacao", "ReadTimeout", txtReadTimeOut.Text);
                oIni.WriteValue("Ligacao", "WirteTimeout", txtWriteTimeOut.Text);
                oIni.WriteValue("Ligacao", "INIBD", txtBD.Text);
                oIni.WriteValue("Ligacao", "INIBDSeccao", txtBDSeccao.Text);
                oIni.WriteValue("Ligacao", "PIN", txtPIN.Text);
                oIni.WriteValue("Ligacao", "CharacterSets", CharacterSets);
                oIni.WriteValue("Ligacao", "EnvioAutomaticoSystemTray", EnvioAutomaticoSystemTray);
                oIni.WriteValue("Ligacao", "EnvioPersistente", EnvioPersistente);
                oIni.WriteValue("Ligacao", "ESmartUnicode", ESmartUnicode);
            }

            //PROCEDIMENTO PARA LER CONFIGURAÇÃO
            private void LerConfig() {
                //Aceder e ler do ficheiro INI
                aejw.cIni oIni = new aejw.cIni(Application.StartupPath + "\\Conf.ini");

                // ReadValue results are checked against "" below, and each empty key gets a
                // default.
                PortaCOM = oIni.ReadValue("Ligacao", "PortaCOM");
                BaudRate = oIni.ReadValue("Ligacao", "BaudRate");
                DataBits = oIni.ReadValue("Ligacao", "DataBits");
                StopBits = oIni.ReadValue("Ligacao", "StopBits");
                ParityBits = oIni.ReadValue("Ligacao", "ParityBits");
                ReadTimeout = oIni.ReadValue("Ligacao", "ReadTimeout");
                WirteTimeout = oIni.ReadValue("Ligacao", "WirteTimeout");
                INIBD = oIni.ReadValue("Ligacao", "INIBD");
                INIBDSeccao = oIni.ReadValue("Ligacao", "INIBDSeccao");
                PIN = oIni.ReadValue("Ligacao", "PIN");
                CharacterSets = oIni.ReadValue("Ligacao", "CharacterSets");
                EnvioAutomaticoSystemTray = oIni.ReadValue("Ligacao", "EnvioAutomaticoSystemTray");
                EnvioPersistente = oIni.ReadValue("Ligacao", "EnvioPersistente");

                // "FILTRO" in section "Operadoras" is a comma-separated list of number prefixes
                // for cboFiltro. For example, "91,93,96" gives three entries.
                String FiltroOperadoras = oIni.ReadValue("Operadoras", "FILTRO");
                String[] sep = FiltroOperadoras.Split(',');
                ESmartUnicode = oIni.ReadValue("Ligacao", "ESmartUnicode");

                // Defaults used when a key is empty: COM1, 9600 baud, 8 data bits, 1 stop bit, no
                // parity, 300 ms timeouts, bd.ini and section "geral".
                if (PortaCOM == "") PortaCOM = "COM1";
                if (BaudRate == "") BaudRate = "9600";
                if (DataBits == "") DataBits = "8";
                if (StopBits == "") StopBits = "1";
                if (ParityBits == "") ParityBits = "None";
                if (ReadTimeout == "") ReadTimeout = "300";
                if (WirteTimeout == "") WirteTimeout = "300";
                if (INIBD == "") INIBD = "bd.ini";
                if (INIBDSeccao == "") INIBDSeccao = "geral";

                if (PIN == "") PIN = "";
                if (EnvioAutomaticoSystemTray == "") EnvioAutomaticoSystemTray = "0";
                if (EnvioPersistente == "") EnvioPersistente = "0";
                if (ESmartUnicode == "") ESmartUnicode = "1";

                // The flags must be numeric. A non-numeric value makes Convert.ToInt32 throw to
                // the caller.
                if (Convert.ToInt32(EnvioAutomaticoSystemTray) == 1) chkSystemTray.Checked = true;
                else chkSystemTray.Checked = false;

                if (Convert.ToInt32(EnvioPersistente) == 1) chkEnvioPersistente.Checked = true;
                else chkEnvioPersistente.Checked = false;

                if (Convert.ToInt32(ESmartUnicode) == 1) chkSmartUnicode.Checked = true;
                else chkSmartUnicode.Checked = false;

                // The controls are filled here; GravarConfig and LoadProgram read the settings
                // from them, not from the fields.
                cboPortName.Text = PortaCOM;
                cboBaudRate.Text = BaudRate;
                cboDataBits.Text = DataBits;
                cboStopBits.Text = StopBits;
                cboParityBits.Text = ParityBits;
                txtReadTimeOut.Text = ReadTimeout;
                txtWriteTimeOut.Text = WirteTimeout;
                txtBD.Text = INIBD;
                txtBDSeccao.Text = INIBDSeccao;
                txtPIN.Text = PIN;
                configOK = true;

                // The prefix list is rebuilt, so repeated starts do not add duplicate entries.
                cboFiltro.Items.Clear();
                for (int i = 0; i < sep.Length; i++)
                    cboFiltro.Items.Add(sep[i]);

                txtPIN.Text = "(Não implementado - Desactivar PIN do cartão SIM)";
            }

            //FUNÇÂO PARA LISTAR PORTAS COM NESTE COMPUTADOR
            /// <summary>
            /// Procura pelas portas COM disponíveis no nosso computador
            /// </summary>
            private bool listComPort()
            {
                try
                {
                    //Vasculha pelas portas disponíveis no computador
                    String[] ports = System.IO.Ports.SerialPort.GetPortNames();
                    // The combo is rebuilt from the ports present now. A port that is not present
                    // does not appear in the list.
                    cboPortName.Items.Clear();
                    foreach (string port in ports)
                    {
                        cboPortName.Items.Add(port.ToString());
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    LastError = ex.ToString();
                    statusBar1.Text = "Erro ao aceder as portas COM do PC";
                    return false;
                }	
            }
            /// <summary>
            /// Replaces each "[NAME]" in the template with that column of pRegisto; DateTime
            /// columns are written as dd/MM/yyyy. For example, "Empresa [EMPRESA]" with the
            /// fallback row gives "Empresa NA". A tag naming no column shows a message and returns
            /// "".
            /// </summary>
            private String DecodeModeloSMS(String pModeloMensagemSMS, DataRow pRegisto)
            {
                String txData = pModeloMensagemSMS;
                while (txData.IndexOf("[") > -1)
                {
                    // The tag spans from the first "[" to the first "]". Replace then swaps every
                    // copy of it at once, and the loop ends when no "[" is left.
                    String tag = txData.Substring(txData.IndexOf("["), txData.IndexOf("]") - txData.IndexOf("[") + 1);
                    String nomeTag = tag.Substring(1,tag.Length-2);
                    if (pRegisto.Table.Columns.IndexOf(nomeTag) == -1)
                    {
                        MessageBox.Show("O campo '" + nomeTag + "' não se encontra disponível para descodificação do modelo de mensagem SMS!");
                        return "";
                    }

                    Type type = pRegisto.Table.Columns[pRegisto.Table.Columns.IndexOf(nomeTag)].DataType;
                    String newTag = "";
                    if (type == Type.GetType("System.DateTime"))
                        newTag = ((DateTime)pRegisto[nomeTag]).ToString("dd/MM/yyyy");
                    else
                        newTag = pRegisto[nomeTag].ToString();
                    txData = txData.Replace(tag, newTag);
                }


                return txData;

            }

            /// <summary>
            /// Loads the contact by id and copies its NOME into tagsDataRow, so "[NOME]" in a
            /// template decodes to that contact. An unknown id leaves no row, and Rows[0] throws to
            /// the caller.
            /// </summary>
            private void getContactDesc(String IDContact) 
            {
                DataTable dt = new DataTable();
                FbCommand fiilTabela = new FbCommand("SELECT * FROM SMSCONTACTOS where CONTACTOID=@CONTACTOID", conn);
                fiilTabela.Parameters.Add("@CONTACTOID", IDContact);
                FbDataReader fiilTabelaReader = fiilTabela.ExecuteReader();
                dt.Load(fiilTabelaReader);
                DataRow dataRow = dt.Rows[0];
                tagsDataRow["NOME"] = dataRow["NOME"].ToString();
            }

            /// <summary>
            /// Writes the text after the prefix "Messagem: ".
            /// </summary>
            private void WriteStatusBar(String status)
            {
                try
                {
                    statusBar1.Text = "Messagem: " + status;
                }
                catch (Exception ex)
                {
                    statusBar1.Text = "Messagem: " + ex.Message;
                }

            }

        //PROCEDIMENTOS ATÉ AQUI

        private void SMSapplication_Load(object sender, System.EventArgs e)
        {
            // btnOK stays off during start-up. On failure, disconnect() turns it back on and
            // btnErro is shown.
            btnOK.Enabled = false;

            if (LoadProgram() == false)
            {
                btnErro.Visible = true;                
                disconnect();
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
                btnOK.Enabled = false;
                
                // Saving first makes LoadProgram's LerConfig read back exactly what the settings
                // tab shows. Before the first LerConfig there is nothing to save.
                if (configOK) GravarConfig();

                if (LoadProgram() == false)
                {
                    btnErro.Visible = true;
                    disconnect();
                }

                // Re-enabled whether or not the start succeeded.
                btnOK.Enabled = true;

        }		

		private void btnDisconnect_Click(object sender, System.EventArgs e)
		{
            statusBar1.Text = "Deligado";
            // Clears the five picture boxes.
            pic1.Image = null;
            pic2.Image = null;
            pic3.Image = null;
            pic4.Image = null;
            pic5.Image = null;

			disconnect();

            // All tabs go and only the port settings tab comes back. LigarBD adds the working tabs
            // again on the next successful start.
            tabSMSapplication.TabPages.Clear();

            tabSMSapplication.TabPages.Add(tbPortSettings);

		}

    }
}
