/*
 * Runs entirely in the constructor, so creating an INIT_ENV_INFO performs the work. It connects
 * using CommonClass.DBInformation() and selects the Env_Info_TABLE rows whose first column equals
 * 'SELRIBEX'. The result is loaded into a hidden ListView, and the connection is closed. If a row
 * came back, its subitem texts are written to registry slots through RegistryClass.GSaveRegistry,
 * with the server IP reformatted first. Otherwise, a second open, insert and close sequence adds a
 * row that carries only that key.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

using selreTecDB_Proc;
using selretec;
using CommonFunction;

namespace SystemEnvInfo
{
    /// <summary>
    /// Copies the settings row keyed "SELRIBEX" from the database into the registry, or inserts a
    /// row holding only that key when none exists.
    /// </summary>
    public class INIT_ENV_INFO
    {
        selreTecDB Class_selreTecDB;
        /// <summary>
        /// Never shown; it serves only as a buffer that receives the query's result rows.
        /// </summary>
        ListView listView_Temp = new ListView();
        CommonClass COMMONMODULE = new CommonClass();
        Env_Info_TABLE Env_Info_DB = new Env_Info_TABLE();

        public INIT_ENV_INFO()
        {
            listView_Temp.UseCompatibleStateImageBehavior = false;
            listView_Temp.Visible = false;
            Class_selreTecDB = new selreTecDB(); 
            // The connection settings must be assigned here, before selreTecDB_OpenDatabase is
            // called below.
            Class_selreTecDB.selreTecDB_InitDatabase = COMMONMODULE.DBInformation();
            listView_Temp.Items.Clear();
            // Builds a condition of the form "<first column> = 'SELRIBEX'", which is passed as the
            // filter of the select command.
            string strQuery = Env_Info_DB.ColumnNameArr[0] + " = 'SELRIBEX'";
            Class_selreTecDB.selreTecDB_OpenDatabase();
            Class_selreTecDB.selreTecDB_SelectCommand(Env_Info_DB.TableName, Env_Info_DB.ColumnNAMES, strQuery);
            // Loads the selected rows into the hidden list; the code below reads each column of a
            // row as a SubItem by its index.
            Class_selreTecDB.selreTecDB_DisplayList(listView_Temp, 0);
            Class_selreTecDB.selreTecDB_CloseDatabase();
            // Only the first matching row is read; any further rows are ignored.
            if (listView_Temp.Items.Count > 0)
            {
                
                // The row must have at least 22 subitems, since indexes up to 21 are read; with
                // fewer, SubItems indexing throws.
                ListViewItem list_item = listView_Temp.Items[0];
                // Subitem 4 must contain at least four dot-separated integers, or int.Parse or the
                // array index below throws; any parts after the fourth are ignored.
                string[] serverIP = list_item.SubItems[4].Text.Split(new char[] { '.' });
                string strTempIP = string.Format("{0:000}.{1:000}.{2:000}.{3:000}", int.Parse(serverIP[0]), int.Parse(serverIP[1]), int.Parse(serverIP[2]), int.Parse(serverIP[3]));
                
                // Registry slot numbers do not follow column order; subitems 5, 10 and 11 are not
                // copied.
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.IPADDR, strTempIP);
                // Subitems 1 to 3 go to the CDMA, CDMAPORT and CDMACO slots in column order.
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.CDMA, list_item.SubItems[1].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.CDMAPORT, list_item.SubItems[2].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.CDMACO, list_item.SubItems[3].Text);

                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.AREA, list_item.SubItems[6].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.AREANAME, list_item.SubItems[7].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.LEAKAGE, list_item.SubItems[8].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.RXLEVEL, list_item.SubItems[9].Text);

                // From here on, subitems 12 to 18 go to the VHF slots in ascending column order.
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.VHFPORT, list_item.SubItems[12].Text);
                
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.VHFSysID, list_item.SubItems[13].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.VHFTXRetryCnt, list_item.SubItems[14].Text);
                
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.VHFTERM, list_item.SubItems[15].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.VHFType, list_item.SubItems[16].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.VHFTXData, list_item.SubItems[17].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.VHFTXTime, list_item.SubItems[18].Text);


                // The last three columns are read in reverse: subitem 21 goes to VHF, 20 to
                // VHFTXTotalCntA, and 19 to VHFTXTotalCntB.
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.VHF, list_item.SubItems[21].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.VHFTXTotalCntA, list_item.SubItems[20].Text);
                RegistryClass.GSaveRegistry((int)RegistryClass.Ilancemode.VHFTXTotalCntB, list_item.SubItems[19].Text);
            }
            else
            {
                // INSERT INFO
                Class_selreTecDB.selreTecDB_OpenDatabase();
                // Only the key column is inserted; the other columns are left for the database to
                // fill.
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.Append(Env_Info_DB.ColumnNameArr[0]);

                StringBuilder strBuilderValue = new StringBuilder();
                strBuilderValue.Append("'");
                strBuilderValue.Append("SELRIBEX");
                // The value text becomes 'SELRIBEX' with its quotes and a trailing space; it
                // matches the single column name built above.
                strBuilderValue.Append("' ");
                
                // The column list and the value list each hold exactly one entry, so their counts
                // agree.
                Class_selreTecDB.selreTecDB_InsertCommand(Env_Info_DB.TableName, strBuilder.ToString(), strBuilderValue.ToString());
                Class_selreTecDB.selreTecDB_CloseDatabase();

            }    
        }
    }
}
