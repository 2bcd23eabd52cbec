using System;
using System.IO.Ports;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;


namespace SMSapplication
{
    public partial class FContactos : Form
    {
        public FContactos()
        {
            InitializeComponent();
        }

        #region variables
        public FbConnection conn;
        string db;

        string strEstadocivil;
        string Resp_Recado;
        int bolEdit = 0;
        #endregion

        private void FContactos_Load(object sender, EventArgs e)
        {
            
            cbEstCivil.SelectedIndex = cbEstCivil.FindString(strEstadocivil);

            if (Edit != "novo")
            {

                getContactDesc(Edit);
                txtNomeC.Text = tagsDataRow["NOME"].ToString();
                txtTel1.Text = tagsDataRow["TEL1"].ToString();
                chbRecado1.Checked = (tagsDataRow["RECADO1"].ToString() == "1" ? true : false);
                txtTel2.Text = tagsDataRow["TEL2"].ToString();
                chbRecado2.Checked = (tagsDataRow["RECADO2"].ToString() == "1" ? true : false);
                txtTel3.Text = tagsDataRow["TEL3"].ToString();
                chbRecado3.Checked = (tagsDataRow["RECADO3"].ToString() == "1" ? true : false);
                txtEmail.Text = tagsDataRow["MAIL"].ToString();
                // Any value other than "CA" or "M" falls to index 1, matching the "SO" and "F"
                // that saving writes for index 1.
                cbEstCivil.SelectedIndex = (tagsDataRow["ESTADOCIVIL"].ToString() == "CA" ? 0 : 1);
                cbGenero.SelectedIndex = (tagsDataRow["SEXO"].ToString() == "M" ? 0 : 1);
                txtObs.Text = tagsDataRow["OBSERVACOES"].ToString();
                if (tagsDataRow["QEXIGEDOCUMEN"].ToString() == "1")
                {
                    rbSimCD.Checked = true;
                }
                else
                {
                    rbNaoCD.Checked = true;
                }
                string strAux = tagsDataRow["TELPRINCIPAL"].ToString();

                cboGrupo.Text = tagsDataRow["GRUPO"].ToString();

                // Only "1" to "3" select a main phone. Any other value leaves none checked, and
                // saving is then refused until one is picked.
                if (strAux == "1")
                    rb1.Checked = true;
                else if (strAux == "2")
                    rb2.Checked = true;
                else if (strAux == "3")
                    rb3.Checked = true;

                bolEdit = 0;
                this.btnGuardar.Enabled = false;
            }
            else
            {
                bolEdit = 1;
                this.btnGuardar.Enabled = true;
            }

        }

        private void btnGuardarC_Click(object sender, EventArgs e)
        {

            string strSex, strECivil, strRecado1 = "", strRecado2 = "", strRecado3 = "";


            if (rb1.Checked == false && rb2.Checked == false && rb3.Checked == false)
            {
                MessageBox.Show("Tem que definir o telefone principal", "Erro");
                return;
            }

            if (rbNaoCD.Checked == false && rbSimCD.Checked == false)
            {
                MessageBox.Show("Tem que escolher se é isento de cartão TMN", "Erro");
                return;
            }

            if (cboGrupo.Text == "")
            {
                MessageBox.Show("Tem que associar um grupo", "Erro");
                return;
            }

            // "NONE" is cleared only after the empty check above, so the group lookup then
            // searches for an empty description instead of "NONE".
            if (cboGrupo.Text == "NONE") { cboGrupo.Text = ""; }

            // This runs before the contact save, on its own connection, so the group change is
            // kept even if the stored procedure call below fails.
            updateContactGroup();

            string strIsento = "0";
            if (rbSimCD.Checked == true) strIsento = "1";

            // A number field holding only "351" counts as empty and is saved as "", so the prefix
            // alone is never stored as a phone.
            if (txtTel1.Text == "351")
                txtTel1.Text = "";

            if (txtTel2.Text == "351")
                txtTel2.Text = "";
            if (txtTel3.Text == "351")
                txtTel3.Text = "";



            // Resp_Recado is "S" when any of the three message boxes is checked, otherwise "N".
            Resp_Recado = "N";
            if (chbRecado1.Checked == true)
            {
                strRecado1 = "1";
                Resp_Recado = "S";
            }
            else
                strRecado1 = "0";

            if (chbRecado2.Checked == true)
            {
                strRecado2 = "1";
                Resp_Recado = "S";
            }

            else
                strRecado2 = "0";

            if (chbRecado3.Checked == true)
            {
                strRecado3 = "1";
                Resp_Recado = "S";
            }
            else
                strRecado3 = "0";

            // The check at the top guarantees exactly one of these sets tipo.
            if (rb1.Checked) tipo = "1";
            if (rb2.Checked) tipo = "2";
            if (rb3.Checked) tipo = "3";

            if (cbGenero.SelectedIndex == 0)
                strSex = "M";
            else
                strSex = "F";

            if (cbEstCivil.SelectedIndex == 0)
                strECivil = "CA";
            else
                strECivil = "SO";

            // bolEdit is 0 after an existing contact was loaded and 1 for "novo"; 0 runs the
            // procedure with '3', any other value with '2', and only the second branch closes the
            // form.
            if (bolEdit == 0)
            {
                
                try
                {
                    string sSQL = "";
                    string idd;

                    sSQL = "SELECT * FROM SP_CONTACTOS_IUD(@ID, @NOME, @TEL1, @TEL2, @TEL3, @MAIL, @ESTADOCIVIL, @SEXO, @RECADO1, @RECADO2, @RECADO3, null, '3', @OBS, @TIPO, @RESPRECADO, @ISENTO, null) ";
                    FbDataAdapter objAdapterFilho = new FbDataAdapter(sSQL, conn);
                    addContactParameters(objAdapterFilho.SelectCommand, strECivil, strSex, strRecado1, strRecado2, strRecado3, strIsento);
                    DataTable dataTableFilho = new DataTable();

                    objAdapterFilho.Fill(dataTableFilho);
                    // An empty result makes Rows[0] throw, which ends in the catch below and shows
                    // the error message.
                    idd = dataTableFilho.Rows[0]["CONTACTOID"].ToString();

                    MessageBox.Show("Contacto criado com sucesso.");
                }
                catch (Exception erroNovo)
                {
                    MessageBox.Show("Erro ao criar novo Contacto", "Erro");
                }
            }
            else
            {

                try
                {
                    string sSQL = "";


                    sSQL = "SELECT * FROM SP_CONTACTOS_IUD(@ID, @NOME, @TEL1, @TEL2, @TEL3, @MAIL, @ESTADOCIVIL, @SEXO, @RECADO1, @RECADO2, @RECADO3, null, '2', @OBS, @TIPO, @RESPRECADO, @ISENTO, null) ";

                    FbDataAdapter objAdapterFilho = new FbDataAdapter(sSQL, conn);
                    addContactParameters(objAdapterFilho.SelectCommand, strECivil, strSex, strRecado1, strRecado2, strRecado3, strIsento);
                    DataTable dataTableFilho = new DataTable();

                    objAdapterFilho.Fill(dataTableFilho);
                    MessageBox.Show("Contacto actualizado com sucesso.");



                }
                catch (Exception erroNovo)
                {
                    MessageBox.Show("Ocorreu um erro ao actualizar o contacto", "Erro");
                }
                this.Close();


            }

        }

        private void addContactParameters(FbCommand command, string strECivil, string strSex, string strRecado1, string strRecado2, string strRecado3, string strIsento)
        {
            command.Parameters.Add("@ID", Edit);
            command.Parameters.Add("@NOME", txtNomeC.Text);
            command.Parameters.Add("@TEL1", txtTel1.Text);
            command.Parameters.Add("@TEL2", txtTel2.Text);
            command.Parameters.Add("@TEL3", txtTel3.Text);
            command.Parameters.Add("@MAIL", txtEmail.Text);
            command.Parameters.Add("@ESTADOCIVIL", strECivil);
            command.Parameters.Add("@SEXO", strSex);
            command.Parameters.Add("@RECADO1", strRecado1);
            command.Parameters.Add("@RECADO2", strRecado2);
            command.Parameters.Add("@RECADO3", strRecado3);
            command.Parameters.Add("@OBS", txtObs.Text);
            command.Parameters.Add("@TIPO", tipo);
            command.Parameters.Add("@RESPRECADO", Resp_Recado);
            command.Parameters.Add("@ISENTO", strIsento);
        }

        /// <summary>
        /// Looks up GRUPOID by the combo's description. If no group matches, nothing is updated and
        /// the contact keeps its current group.
        /// </summary>
        private void updateContactGroup()
        {
            string str = "SELECT GRUPOID FROM SMSGRUPOS WHERE descricao=@DESCRICAO";


            FbDataAdapter adapter = new FbDataAdapter(str, conn);
            adapter.SelectCommand.Parameters.Add("@DESCRICAO", cboGrupo.Text);

            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);


            if (dataTable.Rows.Count > 0)
            {
                
                string tributos = "UPDATE SMSCONTACTOS SET GRUPOID=" + dataTable.Rows[0]["GRUPOID"].ToString() + " where CONTACTOID=@CONTACTOID";
                FbCommand atualizaTributos = new FbCommand(tributos);
                atualizaTributos.CommandType = CommandType.TableDirect;
                atualizaTributos.Parameters.Add("@CONTACTOID", Edit);
                using (atualizaTributos.Connection = new FbConnection(conn.ConnectionString))
                {
                    atualizaTributos.Connection.Open();
                    atualizaTributos.ExecuteNonQuery();
                }
                
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtNomeC_TextChanged(object sender, EventArgs e)
        {
            // Names of five characters or fewer keep saving disabled: "abcde" disables it,
            // "abcdef" enables it.
            if (txtNomeC.Text.Length <= 5)
                btnGuardarC.Enabled = false;
            else
                btnGuardarC.Enabled = true;
        }
    }
}//namespace
