using GsmComm.Server;
using System.Data.SqlClient;
using GsmComm.PduConverter;
using GsmComm.GsmCommunication;

using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using LumenWorks.Framework.IO.Csv;

using System.Runtime.Remoting;

namespace SMSapplication
{
    public partial class SMSapplication : Form
    {
        //EVENT HANDLING
        private delegate void SetTextCallback(string text);
    }
}
