/*
 * A Windows Forms dialog that creates or edits one row of SMSCONTACTOS through the Firebird
 * connection the caller assigns to conn; the form runs commands on it but never opens or closes
 * it. An empty Edit means a new contact, otherwise Edit holds the CONTACTOID to load. On load,
 * loadbd fills the fields and the group combo, while a new contact only gets the group list with
 * "Geral" typed in. Saving goes through VerificaDados, which may first insert a new group into
 * SMSGRUPOS, then through gravar with an UPDATE or an INSERT. The three phone checkboxes act as
 * one choice, stored as "1", "2" or "3" in TELPRINCIPAL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;


namespace SMSapplication
{
    public partial class FContactos : Form
    {
        /// <summary>
        /// CONTACTOID of the contact being edited, as text; it is set by the caller before
        /// ShowDialog, and "" selects insert mode in both Load and save.
        /// </summary>
        public string Edit = "";
        /// <summary>
        /// Replaced by the caller with its own connection before ShowDialog; the default instance
        /// here has no connection string, so commands would fail without that assignment.
        /// </summary>
        public FbConnection conn = new FbConnection();

        /// <summary>
        /// Runs the query, takes the first row and copies its columns into the controls. Any
        /// exception, including an empty result where Rows[0] throws, ends in the empty catch, so
        /// the form simply stays blank.
        /// </summary>
        private void loadbd(string pComando, params FbParameter[] pParametros)
        {
            try
            {
                DataTable ds = new DataTable();
                FbCommand cmd = new FbCommand(pComando, conn);
                cmd.Parameters.AddRange(pParametros);
                FbDataReader dr = cmd.ExecuteReader();
                ds.Load(dr);
                DataRow tempdr = ds.Rows[0];
                txtNome.Text = tempdr["NOME"].ToString();
                txtRua.Text = tempdr["RUA"].ToString();
                txtLocalidade.Text = tempdr["LOCALIDADE"].ToString();
                txtConcelho.Text = tempdr["CONCELHO"].ToString();
                txtCodigoPostal.Text = tempdr["CPOSTAL"].ToString();
                txtNContribuinte.Text = tempdr["CONTRIBUINTE"].ToString();
                txtTelf1.Text = tempdr["TEL1"].ToString();
                txtTelf2.Text = tempdr["TEL2"].ToString();
                txtTelf3.Text = tempdr["TEL3"].ToString();
                // These three columns are kept as text and turned into control state below,
                // because they drive a checkbox, the combo selection and the active flag rather
                // than a text box.
                string TelPrincipal = tempdr["TELPRINCIPAL"].ToString();
                string Grupo = tempdr["GRUPOID"].ToString();
                txtEmail.Text = tempdr["EMAIL"].ToString();
                string Activo = tempdr["ACTIVO"].ToString();


                string t = "SELECT * FROM smsgrupos";
                // The contact's GRUPOID is passed as the value to select, so the combo opens on
                // the contact's group.
                UpdateCombo(cboGrupo, t, "DESCRICAO", "GRUPOID", Grupo);

                chbTel1.Checked = false;
                chbTel2.Checked = false;
                chbTel3.Checked = false;

                // Any value other than "2" or "3", including "" or a null column, falls back to
                // phone 1 as the main number.
                if (TelPrincipal == "2") chbTel2.Checked = true;
                else
                    if (TelPrincipal == "3") chbTel3.Checked = true;
                    else chbTel1.Checked = true;

                // Only the text "1" marks the record active; "0", "" or any other value leaves it
                // unchecked.
                if (Activo == "1") chkRegActivo.Checked = true; else chkRegActivo.Checked = false;



                dr.Close();
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Stores the text typed in the group combo as a new SMSGRUPOS row, with the database
        /// supplying GRUPOID, then reloads the list and selects the new entry so SelectedValue
        /// carries its id for the save.
        /// </summary>
        private void InserirComboGrupo()
        {
            string s = cboGrupo.Text; // contem valor nao guardado na BD

            string c = "INSERT INTO SMSGRUPOS (DESCRICAO) VALUES (@DESCRICAO)";
            gravar(c, new FbParameter("@DESCRICAO", s));

            string t = "SELECT * FROM smsgrupos";
            // Passing "" as the value to select makes the conversion in UpdateCombo fail, which
            // leaves no selection until the exact-name lookup below.
            UpdateCombo(cboGrupo, t, "DESCRICAO", "GRUPOID", "");

            // FindStringExact matches the whole name, so a group whose name starts with the new
            // one is not taken instead; -1 when nothing matches leaves no selection.
            cboGrupo.SelectedIndex = cboGrupo.FindStringExact(s);
        }

        /// <summary>
        /// Loads a table into a ComboBox and binds display and value columns. pSelect is text and
        /// is converted to the value column's type before being assigned as SelectedValue.
        /// </summary>
        private void UpdateCombo(ComboBox pCmb, string pComando, string pDisplay, string pValue, string pSelect)
        {

            DataTable ds = new DataTable();
            try
            {
                FbCommand cmd = new FbCommand(pComando, conn);
                FbDataReader dr = cmd.ExecuteReader();
                ds.Load(dr);
                dr.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Ocorreu um erro --- Grupos", "Erro");
            }
            // When the query failed or returned no rows, the combo keeps its previous items and
            // selection.
            if (ds.Rows.Count > 0)
            {
                pCmb.DataSource = ds;
                pCmb.DisplayMember = pDisplay;
                pCmb.ValueMember = pValue;
                try
                {
                    // Example: pSelect "7" with an integer GRUPOID column becomes 7 and selects
                    // that group; "" cannot be converted, so the catch clears the selection.
                    pCmb.SelectedValue = Convert.ChangeType(pSelect, ds.Columns[pValue].DataType);
                }
                catch
                {
                    pCmb.SelectedIndex = -1;
                }
            }
          

        }

        /// <summary>
        /// Resolves the group first and only then checks the fields, so a new group can be inserted
        /// into the database even when validation later fails.
        /// </summary>
        private bool VerificaDados()
        {

            if (cboGrupo.SelectedValue == null)
            {
                if (cboGrupo.Text == "")
                {
                    // FindString matches a prefix, so a group whose name begins with "Geral" can
                    // be picked; "Geral" is created only when nothing starts with it.
                    if (cboGrupo.FindString("Geral") >= 0) cboGrupo.SelectedIndex = cboGrupo.FindString("Geral"); else
                    {
                        cboGrupo.Text = "Geral";
                        InserirComboGrupo();
                    }
                }
                else
                {
                    // Text that matches no listed group yields a null SelectedValue, so the typed
                    // name is saved as a new group.
                    InserirComboGrupo();
                }
            }



            // The checked phone must itself be filled: with Tel2 checked and empty, a filled Tel1
            // still fails the check.
            if (txtNome.Text != "")
            {
                if (txtTelf1.Text != "" && chbTel1.Checked == true) return true;
                if (txtTelf2.Text != "" && chbTel2.Checked == true) return true;
                if (txtTelf3.Text != "" && chbTel3.Checked == true) return true;

                MessageBox.Show("Tem que ter o numero principal de contacto preenchido!", "Erro");
                
                return false;
            }
            MessageBox.Show("Falta preencher nome do contacto!", "Erro");
            return false;
        }

        /// <summary>
        /// The catch rethrows, so any database error reaches the caller; through btnGuardar_Click
        /// that means the form does not close.
        /// </summary>
        private void gravar(string pComando, params FbParameter[] pParametros)
        {
            try
            {
                FbCommand cmd = new FbCommand(pComando, conn);
                cmd.Parameters.AddRange(pParametros);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public FContactos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Yes validates, saves and closes; No closes without saving; Cancel or a failed validation
        /// keeps the form open.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            string message = "Pertende guardar as alterações?";
            string caption = "Confirmação";
            MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;

            DialogResult result;

            result = MessageBox.Show(this, message, caption, buttons,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                if (VerificaDados())
                {
                    // btnGuardar_Click validates again and closes the form itself, so the Close
                    // below runs on a form already closing.
                    btnGuardar_Click(sender, e);
                    Close();
                }
                
            } 
           
            if (result == DialogResult.No)
            {
               
                Close();
            } 
            
        }

        /// <summary>
        /// In edit mode the group combo is filled by loadbd; for a new contact only the list is
        /// loaded and "Geral" is typed in without a selected value, which VerificaDados resolves on
        /// save.
        /// </summary>
        private void FContactos_Load(object sender, EventArgs e)
        {
            if (Edit != "") 
                 loadbd("SELECT * FROM SMSCONTACTOS where CONTACTOID=@CONTACTOID", new FbParameter("@CONTACTOID", Edit));
            else
            {
                string s = "SELECT * FROM smsgrupos";
                UpdateCombo(cboGrupo, s, "DESCRICAO", "GRUPOID", "");
                cboGrupo.Text = "Geral";
            }
        }

        private void cboGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void FContactos_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Builds the parameters from the controls and runs an UPDATE keyed by Edit or an INSERT,
        /// then closes the dialog.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            string ComandoGravar = "";
            string TelPrincipal = "";
            
            // If no checkbox is checked, TelPrincipal stays "" until VerificaDados rejects the
            // save.
            if (chbTel1.Checked == true) TelPrincipal = "1";
            if (chbTel2.Checked == true) TelPrincipal = "2";
            if (chbTel3.Checked == true) TelPrincipal = "3";
            string Activo = "0";
            if (chkRegActivo.Checked == true) Activo = "1";


            if (VerificaDados())
            {
                List<FbParameter> Parametros = new List<FbParameter>();
                Parametros.Add(new FbParameter("@NOME", txtNome.Text));
                Parametros.Add(new FbParameter("@RUA", txtRua.Text));
                Parametros.Add(new FbParameter("@LOCALIDADE", txtLocalidade.Text));
                Parametros.Add(new FbParameter("@CONCELHO", txtConcelho.Text));
                Parametros.Add(new FbParameter("@CPOSTAL", txtCodigoPostal.Text));
                Parametros.Add(new FbParameter("@CONTRIBUINTE", txtNContribuinte.Text));
                Parametros.Add(new FbParameter("@TEL1", txtTelf1.Text));
                Parametros.Add(new FbParameter("@TEL2", txtTelf2.Text));
                Parametros.Add(new FbParameter("@TEL3", txtTelf3.Text));
                Parametros.Add(new FbParameter("@TELPRINCIPAL", TelPrincipal));
                // Read after VerificaDados, which may just have created the group and selected it.
                Parametros.Add(new FbParameter("@GRUPOID", cboGrupo.SelectedValue));
                Parametros.Add(new FbParameter("@EMAIL", txtEmail.Text));
                Parametros.Add(new FbParameter("@ACTIVO", Activo));

                // The UPDATE adds @CONTACTOID from Edit; the INSERT lists no CONTACTOID, so the
                // database has to supply it.
                if (Edit != "")
                {
                    ComandoGravar = "UPDATE SMSCONTACTOS " +
                                    "SET NOME=@NOME" +
                                    ", RUA=@RUA, LOCALIDADE=@LOCALIDADE" +
                                    ", CONCELHO=@CONCELHO, CPOSTAL=@CPOSTAL" +
                                    ", CONTRIBUINTE=@CONTRIBUINTE, TEL1=@TEL1" +
                                    ", TEL2=@TEL2, TEL3=@TEL3" +
                                    ", TELPRINCIPAL=@TELPRINCIPAL, GRUPOID=@GRUPOID" +
                                    ", EMAIL=@EMAIL" +
                                    ", ACTIVO=@ACTIVO" + 
                                    " Where CONTACTOID=@CONTACTOID";
                    Parametros.Add(new FbParameter("@CONTACTOID", Edit));
                }
                else
                {
                    ComandoGravar =
                        "INSERT INTO SMSCONTACTOS (NOME,RUA,LOCALIDADE,CONCELHO,CPOSTAL,CONTRIBUINTE,TEL1,TEL2,TEL3,TELPRINCIPAL,GRUPOID,"
                        + "EMAIL,ACTIVO) VALUES (@NOME" +
                        ",@RUA,@LOCALIDADE,@CONCELHO," +
                        "@CPOSTAL,"
                        + "@CONTRIBUINTE,@TEL1,@TEL2," +
                        "@TEL3,"
                        + "@TELPRINCIPAL,@GRUPOID"
                        + ",@EMAIL,@ACTIVO)";
                }

                gravar(ComandoGravar, Parametros.ToArray());

                Close();
            }
        }



        /// <summary>
        /// Accepts only digits and backspace; every other key is marked handled and never reaches
        /// the box.
        /// </summary>
        private void txtNContribuinte_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (!(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtTelf1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (!(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtTelf2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (!(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtTelf3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (!(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clicking one phone box clears the other two, so at most one is checked; clicking the
        /// checked one unchecks it and leaves none, which VerificaDados then rejects.
        /// </summary>
        private void chbTel1_Click(object sender, EventArgs e)
        {
            
            chbTel2.Checked = false;
            chbTel3.Checked = false;
        }



        private void chbTel2_Click(object sender, EventArgs e)
        {
           
            chbTel1.Checked = false;
            chbTel3.Checked = false;
        }

        private void chbTel3_Click(object sender, EventArgs e)
        {
            
            chbTel1.Checked = false;
            chbTel2.Checked = false;
        }

        private void chbTel2_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
