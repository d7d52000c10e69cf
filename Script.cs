/*
 * Brings an existing SQL Server database for the shop up to the table layout this build expects,
 * then writes this build's version string. One method walks a fixed list of steps on the shared
 * connection DataBase.con. Most steps query INFORMATION_SCHEMA.COLUMNS for a table or column and,
 * when no row comes back, create the table, add the column or seed rows. Other steps look for a
 * marker row in a settings table, and one step moves the printer settings from one column per
 * setting to one row per setting. Every step tests for its own result first, so a second run over
 * a database the first run fully updated changes only the version row.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;

namespace SalesShop
{
    /// <summary>
    /// Holds no state of its own. All work goes through the shared field DataBase.con, so the
    /// caller must open that connection before calling Scripts. On a closed connection the first
    /// ExecuteReader throws, the catch shows the message, and no step is applied.
    /// </summary>
    class Script
    {
        /// <summary>
        /// Runs every step in order on the shared DataBase.con connection. The single catch sits
        /// outside all the steps, so the first failing statement ends the whole run. Nothing after
        /// that point executes, including the version stamp at the end, and its message is shown.
        /// The next start begins again from the top.
        /// </summary>
        public void Scripts()
        {
            // No transaction is attached to any command here, so the server commits each statement
            // on its own as it runs. When a step throws partway through its group, the statements
            // already run stay in the database. The next run then decides what to do only from
            // what its existence checks find.
            try
            {

                // INFORMATION_SCHEMA.COLUMNS returns one row per column of each matching table.
                // Filtering on table_name alone therefore yields rows exactly when the table
                // exists, and adding COLUMN_NAME narrows the test to a single column. The same
                // query-then-branch shape repeats through the whole method: an empty result sends
                // control into the else branch, which creates whatever is missing.
                string sqlquery = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'WhatsappConnection_tbl' ";
                SqlCommand cmd = new SqlCommand(sqlquery, DataBase.con);
                // This reader stays open while later commands run on the same connection, and so
                // does every reader below. ADO.NET lets a second command run on a connection that
                // has an open reader only when the connection string enables multiple active
                // result sets. The whole method therefore depends on that setting being on for
                // DataBase.con.
                SqlDataReader rdr = cmd.ExecuteReader();

                // Read returning true means at least one catalogue row came back, so the table is
                // already there. The empty then-branch stands for "present, skip this step", and
                // every check below uses the same shape.
                if (rdr.Read())

                {

                }

                else
                {
                    // The id is a bigint IDENTITY that numbers itself from 1 upward, so the insert
                    // below only has to supply the status text.
                    string sqlquery1 = "CREATE TABLE [dbo].[WhatsappConnection_tbl]( [id] [bigint] IDENTITY(1,1) NOT NULL,[status] [nvarchar](max) NULL) ";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();
                    string status1 = "No";
                    // Seeds the table with a single row whose status is "No". The VALUES list
                    // names no columns, so it must line up with every non-identity column of the
                    // table, which here is only status.
                    string sqlquery2 = "Insert into WhatsappConnection_tbl values('" + status1 + "')";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();
                }

                // The next three steps each add PreTaxableAmt to one table: the sales, the
                // purchase and the stock round tables. Each table is checked on its own, so one
                // table already having the column does not stop the other two from being checked
                // and altered.
                string sqlquery6 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesRound_tbl' and COLUMN_NAME = 'PreTaxableAmt'";
                SqlCommand cmd6 = new SqlCommand(sqlquery6, DataBase.con);
                SqlDataReader rdr6 = cmd6.ExecuteReader();

                if (rdr6.Read())

                {

                }

                else
                {
                    // Adding a nullable float column leaves NULL in that column for every existing
                    // row. No backfill follows, unlike the PaymentType step further down.
                    string sqlquery1 = "ALTER TABLE [SalesRound_tbl] ADD PreTaxableAmt float";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();
                }

                string sqlquery7 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'PurchaseRound_tbl' and COLUMN_NAME = 'PreTaxableAmt' ";
                SqlCommand cmd7 = new SqlCommand(sqlquery7, DataBase.con);
                SqlDataReader rdr7 = cmd7.ExecuteReader();

                if (rdr7.Read())

                {

                }

                else
                {
                    // Same pattern as the sales table step: a nullable float column, with existing
                    // purchase rows left at NULL.
                    string sqlquery1 = "ALTER TABLE [PurchaseRound_tbl] ADD PreTaxableAmt float ";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();
                }

                string sqlquery8 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'StockRound_tbl' and COLUMN_NAME = 'PreTaxableAmt' ";
                SqlCommand cmd8 = new SqlCommand(sqlquery8, DataBase.con);
                SqlDataReader rdr8 = cmd8.ExecuteReader();

                if (rdr8.Read())

                {

                }

                else
                {
                    // Stock rounds get the same nullable float column, again with no backfill of
                    // existing rows.
                    string sqlquery1 = "ALTER TABLE [StockRound_tbl] ADD PreTaxableAmt float ";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();
                }

                // PaymentType is checked apart from PreTaxableAmt on the same table, so either
                // column can be missing without the other and is still added.
                string sqlquery9 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'PurchaseRound_tbl' and COLUMN_NAME = 'PaymentType' ";
                SqlCommand cmd9 = new SqlCommand(sqlquery9, DataBase.con);
                SqlDataReader rdr9 = cmd9.ExecuteReader();

                if (rdr9.Read())

                {

                }

                else
                {
                    string sqlquery1 = "ALTER TABLE [PurchaseRound_tbl] ADD PaymentType nvarchar(max) ";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();

                    // This runs only right after the column was created, so the update without a
                    // WHERE clause gives the value 'Cash' to every purchase row that existed
                    // before the upgrade. Rows written later hold whatever the inserting code
                    // supplies.
                    string sqlquery2 = "update PurchaseRound_tbl Set PaymentType = 'Cash'";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();
                }

                string sqlquery10 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'GstDetails_tbl' AND column_name = 'gstprint' ";
                SqlCommand cmd10 = new SqlCommand(sqlquery10, DataBase.con);
                SqlDataReader rdr10 = cmd10.ExecuteReader();

                if (rdr10.Read())

                {

                }

                else
                {
                    string sqlquery1 = "ALTER TABLE GstDetails_tbl ADD gstprint nvarchar(MAX)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();


                    // Only the row whose name is 'Sales' is set to 'True'. Every other row in
                    // GstDetails_tbl keeps NULL in gstprint after this step.
                    string sqlquery2 = "Update GstDetails_tbl set gstprint ='True' where name = 'Sales' ";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();
                }

                // The presence of SalesPayment_tbl stands in for every statement in this else
                // branch, not only for the table itself. A database that already has the table
                // skips the whole group. A statement added to this branch later will therefore
                // never run on such a database. The table is also created first, so if a later
                // statement in the group throws, the next run finds the table and skips the
                // statements that did not run.
                string sqlquery11 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesPayment_tbl' ";
                SqlCommand cmd11 = new SqlCommand(sqlquery11, DataBase.con);
                SqlDataReader rdr11 = cmd11.ExecuteReader();

                if (rdr11.Read())

                {

                }

                else
                {
                    string sqlquery01 = "CREATE TABLE [dbo].[SalesPayment_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[Serialno] [nvarchar](max) NULL,[Cusname] [nvarchar](max) NULL,[dt] [date] NULL,[CusId] [nvarchar](max) NULL,[FinalAmount] [float] NULL,[PaidAmount] [float] NULL,[RemainingAmount] [float] NULL)";
                    SqlCommand cmd01 = new SqlCommand(sqlquery01, DataBase.con);
                    cmd01.ExecuteNonQuery();


                    // One ALTER adds both columns, so the server applies both together or rejects
                    // the whole statement.
                    string sqlquery1 = "ALTER TABLE PrintInfo_tbl ADD Shopname1 nvarchar(MAX), licenseno nvarchar(max)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();

                    // This ALTER and the one after it change tables other than the marker table
                    // and have no check of their own. Only this group's marker decides whether
                    // they run, so a table that already has the column makes the statement throw
                    // and ends the run.
                    string sqlquery2 = "ALTER TABLE CustomerDetails_tbl ADD GstNo nvarchar(MAX)";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();


                    string sqlquery3 = "ALTER TABLE SalesDetails_tbl ADD Hsn nvarchar(MAX)";
                    SqlCommand cmd3 = new SqlCommand(sqlquery3, DataBase.con);
                    cmd3.ExecuteNonQuery();

                    // Creates BankDetails_tbl without upilink. The later upilink step relies on
                    // this table existing by the time it runs.
                    string sqlquery4 = "CREATE TABLE [dbo].[BankDetails_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[AccountHolderName] [nvarchar](max) NULL,[BankName] [nvarchar](max) NULL,[AccountNo] [nvarchar](max) NULL,[IfscCode] [nvarchar](max) NULL)";
                    SqlCommand cmd4 = new SqlCommand(sqlquery4, DataBase.con);
                    cmd4.ExecuteNonQuery();

                    // Creates two free-text description columns and seeds no row, so the table
                    // stays empty until other code writes to it.
                    string sqlquery5 = "CREATE TABLE [dbo].[Terms_conditions_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[Description1] [nvarchar](max) NULL,[Description2] [nvarchar](max) NULL)";
                    SqlCommand cmd5 = new SqlCommand(sqlquery5, DataBase.con);
                    cmd5.ExecuteNonQuery();




                }

                // Item_tbl.wholesaleamount is the marker for this group. The five other tables are
                // altered, and Migration_tbl and TempPurchaseDetails_tbl are created, only when
                // Item_tbl lacks that column. The marker column is added first, so a failure later
                // in the group leaves the rest unapplied on every later run.
                string sqlquery12 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Item_tbl' AND column_name = 'wholesaleamount' ";
                SqlCommand cmd12 = new SqlCommand(sqlquery12, DataBase.con);
                SqlDataReader rdr12 = cmd12.ExecuteReader();

                if (rdr12.Read())

                {

                }

                else
                {
                    string sqlquery1 = "ALTER TABLE Item_tbl ADD wholesaleamount float";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();

                    // From here to the end of the group, the statements have no per-table checks.
                    // Each one depends only on the Item_tbl marker being absent.
                    string sqlquery2 = "ALTER TABLE PurchaseDetails_tbl ADD wholesaleamount float";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();


                    // SalesType is added to SalesRound_tbl here. The temporary sales and quotation
                    // round tables created further down include SalesType in their CREATE
                    // statements instead.
                    string sqlquery3 = "ALTER TABLE SalesRound_tbl ADD SalesType nvarchar(MAX)";
                    SqlCommand cmd3 = new SqlCommand(sqlquery3, DataBase.con);
                    cmd3.ExecuteNonQuery();

                    string sqlquery4 = "ALTER TABLE StockMng_tbl ADD wholesaleamount float";
                    SqlCommand cmd4 = new SqlCommand(sqlquery4, DataBase.con);
                    cmd4.ExecuteNonQuery();

                    string sqlquery5 = "ALTER TABLE AgentInfo_tbl ADD openingbalance float";
                    SqlCommand cmd5 = new SqlCommand(sqlquery5, DataBase.con);
                    cmd5.ExecuteNonQuery();


                    string sqlquery06 = "ALTER TABLE StockDetails_tbl ADD wholesaleamount float";
                    SqlCommand cmd06 = new SqlCommand(sqlquery06, DataBase.con);
                    cmd06.ExecuteNonQuery();




                    // The date column has type date, so any time part of a value written to it is
                    // dropped.
                    string sqlquery07 = "CREATE TABLE [dbo].[Migration_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[template] [nvarchar](max) NULL,[path] [nvarchar](max) NULL,[status] [nvarchar](max) NULL,[date] [date] NULL)";
                    SqlCommand cmd07 = new SqlCommand(sqlquery07, DataBase.con);
                    cmd07.ExecuteNonQuery();





                    // Creates the purchase staging table with wholesaleamount, Barcode and the
                    // retail columns already in place, so no later ALTER step touches it.
                    string sqlquery08 = "CREATE TABLE [dbo].[TempPurchaseDetails_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL,[invoiceno] [nvarchar](max) NULL,[agentname] [nvarchar](max) NULL,[dt] [datetime] NULL,[productname] [nvarchar](max) NULL,[hsn] [nvarchar](max) NULL,[mrp] [float] NULL,[qty] [float] NULL,[disperc] [float] NULL,[disamount] [float] NULL,[taxable] [float] NULL,[sgstperc] [float] NULL,[sgstamount] [float] NULL,[cgstperc] [float] NULL,[cgstamount] [float] NULL,[amount] [float] NULL,[cessperc] [float] NULL,[cessamount] [float] NULL,[igstperc] [float] NULL,[igstamount] [float] NULL,[itemid] [bigint] NULL,[sno] [bigint] NULL,[salesamount] [float] NULL,[cat] [nvarchar](max) NULL,[itemmrp] [float] NULL,[wholesaleamount] [float] NULL,[itemcode] [nvarchar](max) NULL,[Barcode] [nvarchar](max) NULL,[Retailperc] [float] NULL,[RetailAmount] [float] NULL,[RetailSalesAmount] [float] NULL,[AgentId] [nvarchar](max) NULL,[Contact] [nvarchar](max) NULL)";
                    SqlCommand cmd08 = new SqlCommand(sqlquery08, DataBase.con);
                    cmd08.ExecuteNonQuery();



                }

                // SalesPrintLogo_tbl is the marker for this group: the logo table, the removal of
                // Barcode rows, the customer opening balance and the affiliateid check below all
                // run only when the table is missing.
                string sqlquery13 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesPrintLogo_tbl'  ";
                SqlCommand cmd13 = new SqlCommand(sqlquery13, DataBase.con);
                SqlDataReader rdr13 = cmd13.ExecuteReader();

                if (rdr13.Read())

                {

                }

                else
                {
                    // Logo uses the image type for binary picture data. The height, width and
                    // adjustment values are nullable floats with no defaults.
                    string sqlquery1 = "CREATE TABLE [dbo].[SalesPrintLogo_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[Logo] [image] NULL,[Shopnamewithlogo] [nvarchar](max) NULL,[ImgHeight] [float] NULL,[ImgWidth] [float] NULL,[path] [nvarchar](max) NULL,[Printheightlogoadjustno] [float] NULL)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();

                    // Removes every row of type 'Barcode' from salesPrintersetting_tbl. This runs
                    // once, in the same pass that first creates SalesPrintLogo_tbl, so Barcode
                    // rows written after that pass are kept.
                    string sqlquery2 = "delete from salesPrintersetting_tbl where type = 'Barcode'";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();

                    // CustomerDetails_tbl gets openingbalance here. AgentInfo_tbl gets a column of
                    // the same name in the wholesaleamount group above.
                    string sqlquery3 = "ALTER TABLE CustomerDetails_tbl ADD openingbalance float";
                    SqlCommand cmd3 = new SqlCommand(sqlquery3, DataBase.con);
                    cmd3.ExecuteNonQuery();


                    // affiliateid has a check of its own, so it is added only when missing. The
                    // check is still reached only when SalesPrintLogo_tbl was absent at the start
                    // of this step.
                    string sqlquery4 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TrailUserRegistration_tbl' AND column_name = 'affiliateid' ";
                    SqlCommand cmd4 = new SqlCommand(sqlquery4, DataBase.con);
                    SqlDataReader rdr4 = cmd4.ExecuteReader();

                    if (rdr4.Read())

                    {

                    }
                    else
                    {
                        string sqlquery5 = "ALTER TABLE TrailUserRegistration_tbl ADD affiliateid nvarchar(MAX)";
                        SqlCommand cmd5 = new SqlCommand(sqlquery5, DataBase.con);
                        cmd5.ExecuteNonQuery();

                    }




                }

                // The return-purchase tables, the state code list and the font size table are all
                // created in this group, and only when ReturnPurchaseRound_tbl is not found.
                string sqlquery14 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'ReturnPurchaseRound_tbl'  ";
                SqlCommand cmd14 = new SqlCommand(sqlquery14, DataBase.con);
                SqlDataReader rdr14 = cmd14.ExecuteReader();

                if (rdr14.Read())

                {

                }

                else
                {
                    string sqlquery1 = "CREATE TABLE [dbo].[ReturnPurchaseSerial_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();

                    // The round table is created with PreTaxableAmt, PaymentType, state and
                    // statecode already present, so none of the ALTER steps above apply to it.
                    string sqlquery2 = "CREATE TABLE [dbo].[ReturnPurchaseRound_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL,[dt] [datetime] NULL,[agentname] [nvarchar](max) NULL,[invoiceno] [nvarchar](max) NULL,[itemscount] [bigint] NULL,[amount] [float] NULL,[finlaldis] [float] NULL,[round] [float] NULL,[cgst0] [float] NULL,[cgst25] [float] NULL,[cgst6] [float] NULL,[cgst9] [float] NULL,[cgst14] [float] NULL,[sgst0] [float] NULL,[sgst25] [float] NULL,[sgst6] [float] NULL,[sgst9] [float] NULL,[sgst14] [float] NULL,[igst0] [float] NULL,[igst5] [float] NULL,[igst12] [float] NULL,[igst18] [float] NULL,[igst28] [float] NULL,[cess] [float] NULL,[totcgst] [float] NULL,[totsgst] [float] NULL,[totigst] [float] NULL,[totcess] [float] NULL,[proddis] [float] NULL,[taxable] [float] NULL,[agentid] [nvarchar](max) NULL,[gstmethod] [nvarchar](max) NULL,[PreTaxableAmt] [float] NULL,[PaymentType] [nvarchar](max) NULL,[state] [nvarchar](max) NULL,[statecode] [nvarchar](max) NULL)";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();



                    string sqlquery3 = "CREATE TABLE [dbo].[ReturnPurchaseDetails_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL,[invoiceno] [nvarchar](max) NULL,[agentname] [nvarchar](max) NULL,[dt] [datetime] NULL,[productname] [nvarchar](max) NULL,[hsn] [nvarchar](max) NULL,[mrp] [float] NULL,[qty] [float] NULL,[disperc] [float] NULL,[disamount] [float] NULL,[taxable] [float] NULL,[sgstperc] [float] NULL,[sgstamount] [float] NULL,[cgstperc] [float] NULL,[cgstamount] [float] NULL,[amount] [float] NULL,[cessperc] [float] NULL,[cessamount] [float] NULL,[igstperc] [float] NULL,[igstamount] [float] NULL,[itemid] [bigint] NULL,[sno] [bigint] NULL,[salesamount] [float] NULL,[cat] [nvarchar](max) NULL,[itemmrp] [float] NULL,[wholesaleamount] [float] NULL,[barcode] [nvarchar](max) NULL)";
                    SqlCommand cmd3 = new SqlCommand(sqlquery3, DataBase.con);
                    cmd3.ExecuteNonQuery();

                    // Seeds the serial table with one row holding 0. The quoted '0' is converted
                    // by the server into the bigint serialno column. Each serial table this method
                    // creates gets a single starting row like this one.
                    string sqlquery4 = "insert into ReturnPurchaseSerial_tbl values ('0')";
                    SqlCommand cmd4 = new SqlCommand(sqlquery4, DataBase.con);
                    cmd4.ExecuteNonQuery();




                    // Sends the table creation and 37 seeded rows as one batch. SET
                    // IDENTITY_INSERT ON lets the INSERTs give explicit ids from 1 to 37, each
                    // equal to its row's code text. The closing OFF restores automatic numbering.
                    // This matters because SQL Server allows IDENTITY_INSERT to be on for only one
                    // table per session at a time, and this session is the shared connection used
                    // by every later step.
                    string sqlquery5 = "CREATE TABLE [dbo].[CodeState_tbl](\r\n\t                          [id] [bigint] IDENTITY(1,1) NOT NULL,\r\n\t                          [state] [nvarchar](max) NULL,\r\n\t                          [code] [nvarchar](max) NULL\r\n                               ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY];\r\n\r\n                               SET IDENTITY_INSERT [dbo].[CodeState_tbl] ON ;\r\n\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (1, N'Jammu & Kashmir', N'1') \r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (2, N'Himachal Pradesh', N'2')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (3, N'Punjab', N'3')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (4, N'Chandigarh', N'4')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (5, N'Uttarakhand', N'5')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (6, N'Haryana', N'6')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (7, N'Delhi', N'7')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (8, N'Rajasthan', N'8')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (9, N'Uttar Pradesh', N'9')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (10, N'Bihar', N'10')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (11, N'Sikkim', N'11')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (12, N'Arunachal Pradesh', N'12')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (13, N'Nagaland', N'13')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (14, N'Manipur', N'14')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (15, N'Mizoram', N'15')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (16, N'Tripura', N'16')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (17, N'Meghalaya', N'17')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (18, N'Assam', N'18')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (19, N'West Bengal', N'19')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (20, N'Jharkhand', N'20')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (21, N'Orissa', N'21')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (22, N'Chhattisgarh', N'22')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (23, N'Madhya Pradesh', N'23')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (24, N'Gujarat', N'24')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (25, N'Daman & Diu', N'25')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (26, N'Dadra & Nagar Haveli', N'26')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (27, N'Maharashtra', N'27')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (28, N'Andhra Pradesh', N'28')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (29, N'Karnataka', N'29')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (30, N'Goa', N'30')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (31, N'Lakshadweep', N'31')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (32, N'Kerala', N'32')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (33, N'Tamil Nadu', N'33')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (34, N'Puducherry', N'34')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (35, N'Andaman & Nicobar Islands', N'35')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (36, N'Telangana', N'36')\r\n                       INSERT [dbo].[CodeState_tbl] ([id], [state], [code]) VALUES (37, N'Andhra Pradesh(New)', N'37')\r\n                       SET IDENTITY_INSERT [dbo].[CodeState_tbl] OFF";

                    // Unlike the other commands in this method, this one is disposed by the using
                    // block once the batch has executed.
                    using (SqlCommand cmd5 = new SqlCommand(sqlquery5, DataBase.con))
                    {
                        cmd5.ExecuteNonQuery();
                    }

                    // Column names are stored as text in columnname, so each row ties one print
                    // size and one named field to a float font size.
                    string sqlquery06 = "CREATE TABLE [dbo].[FontSize_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[printsize] [nvarchar](max) NULL,[columnname] [nvarchar](max) NULL,[fontsize] [float] NULL)";
                    SqlCommand cmd06 = new SqlCommand(sqlquery06, DataBase.con);
                    cmd06.ExecuteNonQuery();

                    /// font size 
                    string partition6 = "";
                    // The font size is kept as text and passed as a string parameter. The server
                    // converts text such as "16" into the float fontsize column on insert.
                    string fontsize = "";
                    string query26 = "select * from KitchenPrinter_tbl where type = 'Sales'";
                    SqlCommand cmd026 = new SqlCommand(query26, DataBase.con);
                    // Only the first Sales row is read, since an if is used and not a loop. Its
                    // size value is the only input to the font size choice below.
                    SqlDataReader rdr026 = cmd026.ExecuteReader();
                    if (rdr026.Read())
                    {
                        partition6 = rdr026["size"].ToString();
                    }

                    // The size chooses the font: 'A4', '3Inch' or '4Inch' give "16", and 'A5'
                    // gives "14". Any other size, or no Sales row at all, leaves fontsize unset.
                    // The insert below still runs in that case with those values.
                    if (partition6 == "A4" || partition6 == "3Inch" || partition6 == "4Inch")
                    {
                        fontsize = "16";
                    }
                    else if (partition6 == "A5")
                    {
                        fontsize = "14";
                    }
                    // Writes a single font size entry keyed by the print size that was read and
                    // the fixed column name 'Shopname1'. The values are parameters, so the text
                    // read from the database is passed as data and not spliced into the SQL.
                    string sqlquery07 = "insert into FontSize_tbl values ( @printsize,'Shopname1',@fontsize )";
                    SqlCommand cmd07 = new SqlCommand(sqlquery07, DataBase.con);
                    cmd07.Parameters.AddWithValue("@printsize", partition6);
                    cmd07.Parameters.AddWithValue("@fontsize", fontsize);
                    cmd07.ExecuteNonQuery();
                }

                // Adds the type column to Amc_tbl when it is missing. Existing rows get NULL and
                // no backfill follows.
                string sqlquery15 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Amc_tbl' AND column_name = 'type' ";
                SqlCommand cmd15 = new SqlCommand(sqlquery15, DataBase.con);
                SqlDataReader rdr15 = cmd15.ExecuteReader();

                if (rdr15.Read())

                {

                }

                else
                {

                    string sqlquery1 = "ALTER TABLE Amc_tbl ADD type nvarchar(MAX)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();
                }

                // TempSalesRound_tbl is the marker for this group. The group creates the temporary
                // sales tables and their serial, creates and seeds Menu_tbl, and makes sure
                // UserManagement_tbl exists.
                string sqlquery16 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TempSalesRound_tbl' ";
                SqlCommand cmd16 = new SqlCommand(sqlquery16, DataBase.con);
                SqlDataReader rdr16 = cmd16.ExecuteReader();

                if (rdr16.Read())

                {

                }

                else
                {
                    // Unlike the other serial tables in this method, serialno here is NOT NULL, so
                    // every insert into this table must supply a value.
                    string sqlquery1 = "CREATE TABLE [dbo].[TempSalesSerial_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NOT NULL)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();

                    // Has the same column list as QuotationRound_tbl further down, including
                    // PreTaxableAmt and SalesType, which other round tables only gain through the
                    // ALTER steps.
                    string sqlquery2 = "CREATE TABLE [dbo].[TempSalesRound_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [nvarchar](max) NULL,[dt] [date] NULL,[cusname] [nvarchar](max) NULL,[itemcount] [float] NULL,[amount] [float] NULL,[discount] [float] NULL,[roundoff] [float] NULL,[finalamount] [float] NULL,[paid] [float] NULL,[remaining] [float] NULL,[savval] [float] NULL,[cuscard] [nvarchar](max) NULL,[cashtype] [nvarchar](max) NULL,[addres] [nvarchar](max) NULL,[state] [nvarchar](max) NULL,[statecode] [nvarchar](max) NULL,[gstno] [nvarchar](max) NULL,[transport] [nvarchar](max) NULL,[cgst0] [float] NULL,[cgst25] [float] NULL,[cgst6] [float] NULL,[cgst9] [float] NULL,[cgst14] [float] NULL,[sgst0] [float] NULL,[sgst25] [float] NULL,[sgst6] [float] NULL,[sgst9] [float] NULL,[sgst14] [float] NULL,[igst0] [float] NULL,[igst5] [float] NULL,[igst12] [float] NULL,[igst18] [float] NULL,[igst28] [float] NULL,[cess] [float] NULL,[totcgst] [float] NULL,[totsgst] [float] NULL,[totigst] [float] NULL,[taxable] [float] NULL,[time] [datetime] NULL,[redeem] [float] NULL,[SalesSerialno] [nvarchar](max) NULL,[Contact] [nvarchar](max) NULL,[gstmethod] [nvarchar](max) NULL,[PreTaxableAmt] [float] NULL,[SalesType] [nvarchar](max) NULL)";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();

                    string sqlquery3 = "CREATE TABLE [dbo].[TempSalesDetails_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [nvarchar](max) NULL,[cusname] [nvarchar](max) NULL,[dt] [datetime] NULL,[prodname] [nvarchar](max) NULL,[mrp] [float] NULL,[unitprc] [float] NULL,[qty] [float] NULL,[amount] [float] NULL,[cgstperc] [float] NULL,[cgstamount] [float] NULL,[sgstperc] [float] NULL,[sgstamount] [float] NULL,[taxable] [float] NULL,[cessperc] [float] NULL,[cessamount] [float] NULL,[curdis] [float] NULL,[box] [float] NULL,[shachet] [float] NULL,[igstperc] [float] NULL,[igstamount] [float] NULL,[disamnt] [float] NULL,[prodid] [bigint] NULL,[SalesSerialno] [nvarchar](max) NULL,[Hsn] [nvarchar](max) NULL)";
                    SqlCommand cmd3 = new SqlCommand(sqlquery3, DataBase.con);
                    cmd3.ExecuteNonQuery();

                    // The starting serial row of 0. It satisfies the NOT NULL rule because the
                    // literal gives a value.
                    string sqlquery4 = "insert into TempSalesSerial_tbl values('0')";
                    SqlCommand cmd4 = new SqlCommand(sqlquery4, DataBase.con);
                    cmd4.ExecuteNonQuery();

                    // Menu_tbl holds one row for each menu and submenu pair. It is created and
                    // filled only in this group, so a database that already has TempSalesRound_tbl
                    // never gets these rows from this method.
                    string sqlquery5 = "CREATE TABLE [dbo].[Menu_tbl]( [id] [bigint] IDENTITY(1,1) NOT NULL,[menu] [nvarchar](max) NULL,[submenu] [nvarchar](max) NULL) ";
                    SqlCommand cmd5 = new SqlCommand(sqlquery5, DataBase.con);
                    cmd5.ExecuteNonQuery();
                    // 52 fixed rows follow, grouped by menu: Sales 3, Purchase 4, Report 15,
                    // DaySheet 2, Add Stock 1, ledger 4, Graph 4, Setting 10 and Config 9. Each
                    // insert is its own command. A failure midway keeps the earlier rows, and the
                    // next run skips the whole branch because TempSalesRound_tbl now exists.
                    string sqlquery011 = "insert into Menu_tbl values('Sales','SalesEntry')";
                    SqlCommand cmd011 = new SqlCommand(sqlquery011, DataBase.con);
                    cmd011.ExecuteNonQuery();
                    string sqlquery012 = "insert into Menu_tbl values('Sales','SalesPayment')";
                    SqlCommand cmd012 = new SqlCommand(sqlquery012, DataBase.con);
                    cmd012.ExecuteNonQuery();
                    string sqlquery013 = "insert into Menu_tbl values('Sales','TempSales')";
                    SqlCommand cmd013 = new SqlCommand(sqlquery013, DataBase.con);
                    cmd013.ExecuteNonQuery();
                    string sqlquery014 = "insert into Menu_tbl values('Purchase','PurchaseEntry')";
                    SqlCommand cmd014 = new SqlCommand(sqlquery014, DataBase.con);
                    cmd014.ExecuteNonQuery();
                    string sqlquery015 = "insert into Menu_tbl values('Purchase','PurchaseEdit')";
                    SqlCommand cmd015 = new SqlCommand(sqlquery015, DataBase.con);
                    cmd015.ExecuteNonQuery();
                    string sqlquery016 = "insert into Menu_tbl values('Purchase','PurchasePayment')";
                    SqlCommand cmd016 = new SqlCommand(sqlquery016, DataBase.con);
                    cmd016.ExecuteNonQuery();
                    string sqlquery017 = "insert into Menu_tbl values('Purchase','PurchaseReturn')";
                    SqlCommand cmd017 = new SqlCommand(sqlquery017, DataBase.con);
                    cmd017.ExecuteNonQuery();
                    string sqlquery018 = "insert into Menu_tbl values('Report','Agentwise Purchase')";
                    SqlCommand cmd018 = new SqlCommand(sqlquery018, DataBase.con);
                    cmd018.ExecuteNonQuery();
                    string sqlquery019 = "insert into Menu_tbl values('Report','Datewise Purchase')";
                    SqlCommand cmd019 = new SqlCommand(sqlquery019, DataBase.con);
                    cmd019.ExecuteNonQuery();
                    string sqlquery020 = "insert into Menu_tbl values('Report','Datewise Sales')";
                    SqlCommand cmd020 = new SqlCommand(sqlquery020, DataBase.con);
                    cmd020.ExecuteNonQuery();
                    string sqlquery021 = "insert into Menu_tbl values('Report','Categorywise Sales')";
                    SqlCommand cmd021 = new SqlCommand(sqlquery021, DataBase.con);
                    cmd021.ExecuteNonQuery();
                    string sqlquery022 = "insert into Menu_tbl values('Report','productwise Sales')";
                    SqlCommand cmd022 = new SqlCommand(sqlquery022, DataBase.con);
                    cmd022.ExecuteNonQuery();
                    string sqlquery023 = "insert into Menu_tbl values('Report','productwise Details')";
                    SqlCommand cmd023 = new SqlCommand(sqlquery023, DataBase.con);
                    cmd023.ExecuteNonQuery();
                    string sqlquery024 = "insert into Menu_tbl values('Report','Add Stock')";
                    SqlCommand cmd024 = new SqlCommand(sqlquery024, DataBase.con);
                    cmd024.ExecuteNonQuery();
                    string sqlquery025 = "insert into Menu_tbl values('Report','BarcodeView')";
                    SqlCommand cmd025 = new SqlCommand(sqlquery025, DataBase.con);
                    cmd025.ExecuteNonQuery();
                    string sqlquery026 = "insert into Menu_tbl values('Report','Non-Sales Product')";
                    SqlCommand cmd026 = new SqlCommand(sqlquery026, DataBase.con);
                    cmd026.ExecuteNonQuery();
                    string sqlquery027 = "insert into Menu_tbl values('Report','Low Stock')";
                    SqlCommand cmd027 = new SqlCommand(sqlquery027, DataBase.con);
                    cmd027.ExecuteNonQuery();
                    string sqlquery028 = "insert into Menu_tbl values('Report','Stock Report')";
                    SqlCommand cmd028 = new SqlCommand(sqlquery028, DataBase.con);
                    cmd028.ExecuteNonQuery();
                    string sqlquery029 = "insert into Menu_tbl values('Report','DaySheet')";
                    SqlCommand cmd029 = new SqlCommand(sqlquery029, DataBase.con);
                    cmd029.ExecuteNonQuery();
                    string sqlquery030 = "insert into Menu_tbl values('Report','PurchaseAuditing Report')";
                    SqlCommand cmd030 = new SqlCommand(sqlquery030, DataBase.con);
                    cmd030.ExecuteNonQuery();
                    string sqlquery031 = "insert into Menu_tbl values('Report','SalesAuditing Report')";
                    SqlCommand cmd031 = new SqlCommand(sqlquery031, DataBase.con);
                    cmd031.ExecuteNonQuery();
                    string sqlquery032 = "insert into Menu_tbl values('Report','Purchase Return')";
                    SqlCommand cmd032 = new SqlCommand(sqlquery032, DataBase.con);
                    cmd032.ExecuteNonQuery();
                    string sqlquery033 = "insert into Menu_tbl values('DaySheet','IncomeEntry')";
                    SqlCommand cmd033 = new SqlCommand(sqlquery033, DataBase.con);
                    cmd033.ExecuteNonQuery();
                    string sqlquery34 = "insert into Menu_tbl values('DaySheet','ExpenseEntry')";
                    SqlCommand cmd34 = new SqlCommand(sqlquery34, DataBase.con);
                    cmd34.ExecuteNonQuery();
                    // The text is stored exactly as written, including the trailing space in the
                    // 'Add Stock ' submenu and the lowercase 'ledger' menu, so code that matches
                    // on these values must use the same spelling.
                    string sqlquery35 = "insert into Menu_tbl values('Add Stock','Add Stock ')";
                    SqlCommand cmd35 = new SqlCommand(sqlquery35, DataBase.con);
                    cmd35.ExecuteNonQuery();
                    string sqlquery36 = "insert into Menu_tbl values('ledger','Purchase Ledger')";
                    SqlCommand cmd36 = new SqlCommand(sqlquery36, DataBase.con);
                    cmd36.ExecuteNonQuery();
                    string sqlquery37 = "insert into Menu_tbl values('ledger','Supplier Overall Ledger')";
                    SqlCommand cmd37 = new SqlCommand(sqlquery37, DataBase.con);
                    cmd37.ExecuteNonQuery();
                    string sqlquery38 = "insert into Menu_tbl values('ledger','Sales Ledger')";
                    SqlCommand cmd38 = new SqlCommand(sqlquery38, DataBase.con);
                    cmd38.ExecuteNonQuery();
                    string sqlquery39 = "insert into Menu_tbl values('ledger','OverAll Ledger')";
                    SqlCommand cmd39 = new SqlCommand(sqlquery39, DataBase.con);
                    cmd39.ExecuteNonQuery();
                    string sqlquery40 = "insert into Menu_tbl values('Graph','Last 7 Days Sales')";
                    SqlCommand cmd40 = new SqlCommand(sqlquery40, DataBase.con);
                    cmd40.ExecuteNonQuery();
                    string sqlquery41 = "insert into Menu_tbl values('Graph','Last Month Sales')";
                    SqlCommand cmd41 = new SqlCommand(sqlquery41, DataBase.con);
                    cmd41.ExecuteNonQuery();
                    string sqlquery42 = "insert into Menu_tbl values('Graph','Yearly Sales')";
                    SqlCommand cmd42 = new SqlCommand(sqlquery42, DataBase.con);
                    cmd42.ExecuteNonQuery();
                    string sqlquery43 = "insert into Menu_tbl values('Graph','Purchase')";
                    SqlCommand cmd43 = new SqlCommand(sqlquery43, DataBase.con);
                    cmd43.ExecuteNonQuery();
                    string sqlquery44 = "insert into Menu_tbl values('Setting','System Setup')";
                    SqlCommand cmd44 = new SqlCommand(sqlquery44, DataBase.con);
                    cmd44.ExecuteNonQuery();
                    string sqlquery45 = "insert into Menu_tbl values('Setting','Print Details')";
                    SqlCommand cmd45 = new SqlCommand(sqlquery45, DataBase.con);
                    cmd45.ExecuteNonQuery();
                    string sqlquery46 = "insert into Menu_tbl values('Setting','Print Adjustments')";
                    SqlCommand cmd46 = new SqlCommand(sqlquery46, DataBase.con);
                    cmd46.ExecuteNonQuery();
                    string sqlquery47 = "insert into Menu_tbl values('Setting','Gst Details')";
                    SqlCommand cmd47 = new SqlCommand(sqlquery47, DataBase.con);
                    cmd47.ExecuteNonQuery();
                    string sqlquery48 = "insert into Menu_tbl values('Setting','Login Details')";
                    SqlCommand cmd48 = new SqlCommand(sqlquery48, DataBase.con);
                    cmd48.ExecuteNonQuery();
                    string sqlquery49 = "insert into Menu_tbl values('Setting','Payment Details')";
                    SqlCommand cmd49 = new SqlCommand(sqlquery49, DataBase.con);
                    cmd49.ExecuteNonQuery();
                    string sqlquery50 = "insert into Menu_tbl values('Setting','BarcodeGen Settings')";
                    SqlCommand cmd50 = new SqlCommand(sqlquery50, DataBase.con);
                    cmd50.ExecuteNonQuery();
                    string sqlquery51 = "insert into Menu_tbl values('Setting','WhatsApp Connection')";
                    SqlCommand cmd51 = new SqlCommand(sqlquery51, DataBase.con);
                    cmd51.ExecuteNonQuery();
                    string sqlquery52 = "insert into Menu_tbl values('Setting','Backup Path')";
                    SqlCommand cmd52 = new SqlCommand(sqlquery52, DataBase.con);
                    cmd52.ExecuteNonQuery();
                    string sqlquery53 = "insert into Menu_tbl values('Setting','Migration')";
                    SqlCommand cmd53 = new SqlCommand(sqlquery53, DataBase.con);
                    cmd53.ExecuteNonQuery();
                    string sqlquery54 = "insert into Menu_tbl values('Config','Category')";
                    SqlCommand cmd54 = new SqlCommand(sqlquery54, DataBase.con);
                    cmd54.ExecuteNonQuery();
                    string sqlquery55 = "insert into Menu_tbl values('Config','Product')";
                    SqlCommand cmd55 = new SqlCommand(sqlquery55, DataBase.con);
                    cmd55.ExecuteNonQuery();
                    string sqlquery56 = "insert into Menu_tbl values('Config','Agent')";
                    SqlCommand cmd56 = new SqlCommand(sqlquery56, DataBase.con);
                    cmd56.ExecuteNonQuery();
                    string sqlquery57 = "insert into Menu_tbl values('Config','Sales Customer')";
                    SqlCommand cmd57 = new SqlCommand(sqlquery57, DataBase.con);
                    cmd57.ExecuteNonQuery();
                    string sqlquery58 = "insert into Menu_tbl values('Config','Reset BillNo')";
                    SqlCommand cmd58 = new SqlCommand(sqlquery58, DataBase.con);
                    cmd58.ExecuteNonQuery();
                    string sqlquery59 = "insert into Menu_tbl values('Config','Point Setting')";
                    SqlCommand cmd59 = new SqlCommand(sqlquery59, DataBase.con);
                    cmd59.ExecuteNonQuery();
                    string sqlquery60 = "insert into Menu_tbl values('Config','Income Category')";
                    SqlCommand cmd60 = new SqlCommand(sqlquery60, DataBase.con);
                    cmd60.ExecuteNonQuery();
                    string sqlquery61 = "insert into Menu_tbl values('Config','Expense Category')";
                    SqlCommand cmd61 = new SqlCommand(sqlquery61, DataBase.con);
                    cmd61.ExecuteNonQuery();
                    string sqlquery62 = "insert into Menu_tbl values('Config','Add Stock Agent')";
                    SqlCommand cmd62 = new SqlCommand(sqlquery62, DataBase.con);
                    cmd62.ExecuteNonQuery();
                    // UserManagement_tbl is checked on its own inside the group, so a database
                    // that already has it keeps its rows untouched.
                    string sqlquery63 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'UserManagement_tbl' ";
                    SqlCommand cmd63 = new SqlCommand(sqlquery63, DataBase.con);
                    SqlDataReader rdr63 = cmd63.ExecuteReader();

                    if (rdr63.Read())

                    {

                    }

                    else
                    {
                        // Shares the menu and submenu columns with Menu_tbl and adds role,
                        // username and status. No rows are seeded, so it starts empty.
                        string sqlquery64 = "CREATE TABLE [dbo].[UserManagement_tbl]( [id] [bigint] IDENTITY(1,1) NOT NULL,[role] [nvarchar](max) NULL,[username] [nvarchar](max) NULL,[menu] [nvarchar](max) NULL,[submenu] [nvarchar](max) NULL,[status] [nvarchar](max) NULL) ";
                        SqlCommand cmd64 = new SqlCommand(sqlquery64, DataBase.con);
                        cmd64.ExecuteNonQuery();

                    }
                }

                // Creates the stock adjustment table when it is missing. Its qty column is bigint,
                // so only whole quantities fit, unlike the float qty columns in the detail tables.
                string sqlquery17 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'StockAdjustment_tbl' ";
                SqlCommand cmd17 = new SqlCommand(sqlquery17, DataBase.con);
                SqlDataReader rdr17 = cmd17.ExecuteReader();

                if (rdr17.Read())

                {

                }

                else
                {
                    string sqlquery5 = "CREATE TABLE [dbo].[StockAdjustment_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[productname] [nvarchar](max) NULL,[barcode] [nvarchar](max) NULL,[invoiceno] [nvarchar](max) NULL,[agentname] [nvarchar](max) NULL,[dt] [date] NULL,[qty] [bigint] NULL,[status] [nvarchar](max) NULL)";
                    SqlCommand cmd5 = new SqlCommand(sqlquery5, DataBase.con);
                    cmd5.ExecuteNonQuery();
                }

                // SalesPayment_tbl.description is the marker for the quotation tables and the
                // Item_tbl column type changes. The ALTER needs SalesPayment_tbl to exist, and the
                // earlier SalesPayment step guarantees that, since it creates the table in the
                // same run when it is missing.
                string sqlquery18 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesPayment_tbl'  AND column_name = 'description'  ";
                SqlCommand cmd18 = new SqlCommand(sqlquery18, DataBase.con);
                SqlDataReader rdr18 = cmd18.ExecuteReader();

                if (rdr18.Read())

                {

                }

                else
                {
                    string sqlquery012 = "ALTER TABLE SalesPayment_tbl ADD description nvarchar(MAX)";
                    SqlCommand cmd012 = new SqlCommand(sqlquery012, DataBase.con);
                    cmd012.ExecuteNonQuery();



                    // The quotation serial, round and detail tables are created together here. The
                    // serial table then gets its starting row.
                    string sqlquery013 = "CREATE TABLE [dbo].[QuotationSerial_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL)";
                    SqlCommand cmd013 = new SqlCommand(sqlquery013, DataBase.con);
                    cmd013.ExecuteNonQuery();

                    // Has the same column list as TempSalesRound_tbl, so a quotation round row
                    // carries the same fields as a temporary sales round row.
                    string sqlquery111 = "CREATE TABLE [dbo].[QuotationRound_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [nvarchar](max) NULL,[dt] [date] NULL,[cusname] [nvarchar](max) NULL,[itemcount] [float] NULL,[amount] [float] NULL,[discount] [float] NULL,[roundoff] [float] NULL,[finalamount] [float] NULL,[paid] [float] NULL,[remaining] [float] NULL,[savval] [float] NULL,[cuscard] [nvarchar](max) NULL,[cashtype] [nvarchar](max) NULL,[addres] [nvarchar](max) NULL,[state] [nvarchar](max) NULL,[statecode] [nvarchar](max) NULL,[gstno] [nvarchar](max) NULL,[transport] [nvarchar](max) NULL,[cgst0] [float] NULL,[cgst25] [float] NULL,[cgst6] [float] NULL,[cgst9] [float] NULL,[cgst14] [float] NULL,[sgst0] [float] NULL,[sgst25] [float] NULL,[sgst6] [float] NULL,[sgst9] [float] NULL,[sgst14] [float] NULL,[igst0] [float] NULL,[igst5] [float] NULL,[igst12] [float] NULL,[igst18] [float] NULL,[igst28] [float] NULL,[cess] [float] NULL,[totcgst] [float] NULL,[totsgst] [float] NULL,[totigst] [float] NULL,[taxable] [float] NULL,[time] [datetime] NULL,[redeem] [float] NULL,[SalesSerialno] [nvarchar](max) NULL,[Contact] [nvarchar](max) NULL,[gstmethod] [nvarchar](max) NULL,[PreTaxableAmt] [float] NULL,[SalesType] [nvarchar](max) NULL)";
                    SqlCommand cmd111 = new SqlCommand(sqlquery111, DataBase.con);
                    cmd111.ExecuteNonQuery();

                    // Has the same column list as TempSalesDetails_tbl.
                    string sqlquery2 = "CREATE TABLE [dbo].[QuotationDetails_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [nvarchar](max) NULL,[cusname] [nvarchar](max) NULL,[dt] [datetime] NULL,[prodname] [nvarchar](max) NULL,[mrp] [float] NULL,[unitprc] [float] NULL,[qty] [float] NULL,[amount] [float] NULL,[cgstperc] [float] NULL,[cgstamount] [float] NULL,[sgstperc] [float] NULL,[sgstamount] [float] NULL,[taxable] [float] NULL,[cessperc] [float] NULL,[cessamount] [float] NULL,[curdis] [float] NULL,[box] [float] NULL,[shachet] [float] NULL,[igstperc] [float] NULL,[igstamount] [float] NULL,[disamnt] [float] NULL,[prodid] [bigint] NULL,[SalesSerialno] [nvarchar](max) NULL,[Hsn] [nvarchar](max) NULL)";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();


                    // Starting serial row, given here as a number literal instead of the quoted
                    // form used for the other serial tables.
                    string sqlquery014 = "insert into QuotationSerial_tbl values(0)";
                    SqlCommand cmd014 = new SqlCommand(sqlquery014, DataBase.con);
                    cmd014.ExecuteNonQuery();

                    // Converting puramount to decimal(18,3) keeps three places after the point and
                    // at most 15 digits before it. The server rounds existing float values during
                    // the conversion, so a stored 12.3456 becomes 12.346. A value that needs more
                    // than 15 integer digits makes the ALTER fail and ends the run.
                    string sqlquery015 = "ALTER TABLE Item_tbl ALTER COLUMN puramount decimal(18,3);";
                    SqlCommand cmd015 = new SqlCommand(sqlquery015, DataBase.con);
                    cmd015.ExecuteNonQuery();


                    // rtsaleamount gets the same decimal(18,3) conversion and the same rounding of
                    // existing values.
                    string sqlquery016 = "ALTER TABLE Item_tbl ALTER COLUMN rtsaleamount decimal(18,3);";
                    SqlCommand cmd016 = new SqlCommand(sqlquery016, DataBase.con);
                    cmd016.ExecuteNonQuery();

                }

                // QuotationServerSerial_tbl is the marker for this group: the serial table and its
                // starting row, plus the Quotation rows in GstDetails_tbl and KitchenPrinter_tbl.
                string sqlquery19 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'QuotationServerSerial_tbl' ";
                SqlCommand cmd19 = new SqlCommand(sqlquery19, DataBase.con);
                SqlDataReader rdr19 = cmd19.ExecuteReader();

                if (rdr19.Read())

                {

                }

                else
                {
                    // The two SET options run in the same batch as the CREATE, so they are the
                    // session settings in force when the table is defined.
                    string sqlquery1 = "SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON CREATE TABLE [dbo].[QuotationServerSerial_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NOT NULL) ON [PRIMARY]";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();

                    string sqlquery011 = "insert into QuotationServerSerial_tbl values(0)";
                    SqlCommand cmd011 = new SqlCommand(sqlquery011, DataBase.con);
                    cmd011.ExecuteNonQuery();
                    // The values are positional, so their count and order must match the
                    // insertable columns of GstDetails_tbl as it stands when this runs.
                    string sqlquery3 = "insert into GstDetails_tbl values('Quotation','Gst','Excluding','True')";
                    SqlCommand cmd3 = new SqlCommand(sqlquery3, DataBase.con);
                    cmd3.ExecuteNonQuery();

                    // Also positional. The KitchenPrinter_tbl row for 'Quotation' must match that
                    // table's column count and order.
                    string sqlquery4 = "insert into KitchenPrinter_tbl values('Quotation','BUYP','MicrosoftPrint to Pdf','1','A4')";
                    SqlCommand cmd4 = new SqlCommand(sqlquery4, DataBase.con);
                    cmd4.ExecuteNonQuery();

                }

                // Adds the Status column to Resetbillnoyear_tbl when it is missing.
                string sqlquery20 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Resetbillnoyear_tbl' AND column_name = 'Status' ";
                SqlCommand cmd20 = new SqlCommand(sqlquery20, DataBase.con);
                SqlDataReader rdr20 = cmd20.ExecuteReader();

                if (rdr20.Read())

                {

                }

                else
                {
                    string sqlquery4 = "ALTER TABLE Resetbillnoyear_tbl ADD Status nvarchar(max)";
                    SqlCommand cmd4 = new SqlCommand(sqlquery4, DataBase.con);
                    cmd4.ExecuteNonQuery();


                    // No WHERE clause, so every row that existed before the column was added is
                    // marked 'Reseted'.
                    string sqlquery5 = "UPDATE Resetbillnoyear_tbl SET Status = 'Reseted'  ";
                    SqlCommand cmd5 = new SqlCommand(sqlquery5, DataBase.con);
                    cmd5.ExecuteNonQuery();
                }

                // Finding printcontent on salesPrintersetting_tbl means the table is still in its
                // older layout, with one column per setting. The branch below moves those values
                // into rows and into the new PrintContent_tbl.
                string sqlquery21 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'salesPrintersetting_tbl' AND column_name = 'printcontent' ";
                SqlCommand cmd21 = new SqlCommand(sqlquery21, DataBase.con);
                SqlDataReader rdr21 = cmd21.ExecuteReader();

                if (rdr21.Read())
                {
                    string customerbalance = "";
                    string purchasereturnprint = "";
                    string QuotationPrint = "";
                    string printcontent = "";
                    string contenttopbottom = "";
                    string contentleftcenter = "";
                    // Only the first row is read. Its six values are copied into local strings
                    // before the columns are dropped, and that order is required because the
                    // values would be gone after the DROP.
                    string query211 = "Select * from salesPrintersetting_tbl ";
                    SqlCommand cmd211 = new SqlCommand(query211, DataBase.con);
                    SqlDataReader rdr211 = cmd211.ExecuteReader();
                    if (rdr211.Read())
                    {
                        customerbalance = rdr211["customerbalance"].ToString();
                        purchasereturnprint = rdr211["purchasereturnprint"].ToString();
                        QuotationPrint = rdr211["Quotationprint"].ToString();
                        printcontent = rdr211["printcontent"].ToString();
                        contenttopbottom = rdr211["contenttopbottom"].ToString();
                        contentleftcenter = rdr211["contentleftcenter"].ToString();
                        // Drops all six columns in one statement. After this, the printcontent
                        // check above finds nothing, so the conversion runs at most once per
                        // database.
                        string query210 = "ALTER TABLE salesPrintersetting_tbl DROP COLUMN customerbalance,purchasereturnprint,Quotationprint,printcontent,contenttopbottom,contentleftcenter";
                        SqlCommand cmd210 = new SqlCommand(query210, DataBase.con);
                        cmd210.ExecuteNonQuery();
                        // Each setting becomes one row of a type name and a value. These two-value
                        // inserts rely on the table having exactly two insertable columns once the
                        // six columns are gone.
                        string query212 = "insert into salesPrintersetting_tbl values('CustomerBalance',@customerbalance)";
                        SqlCommand cmd212 = new SqlCommand(query212, DataBase.con);
                        cmd212.Parameters.AddWithValue("@customerbalance", customerbalance);
                        cmd212.ExecuteNonQuery();
                        string query213 = "insert into salesPrintersetting_tbl values('PurchaseReturnPrint',@purchasereturnprint)";
                        SqlCommand cmd213 = new SqlCommand(query213, DataBase.con);
                        cmd213.Parameters.AddWithValue("@purchasereturnprint", purchasereturnprint);
                        cmd213.ExecuteNonQuery();
                        string query214 = "insert into salesPrintersetting_tbl values('QuotationPrint',@quotationprint)";
                        SqlCommand cmd214 = new SqlCommand(query214, DataBase.con);
                        cmd214.Parameters.AddWithValue("@quotationprint", QuotationPrint);
                        cmd214.ExecuteNonQuery();
                        // CustomerAmountChange had no old column to carry over, so it starts as
                        // 'No'.
                        string query215 = "insert into salesPrintersetting_tbl values('CustomerAmountChange','No')";
                        SqlCommand cmd215 = new SqlCommand(query215, DataBase.con);
                        cmd215.ExecuteNonQuery();
                        // PrintContent_tbl receives the three layout values from the old row. On
                        // this path it gets one row, unlike the fresh-database path below.
                        string query216 = "CREATE TABLE [dbo].[PrintContent_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[printcontent] [nvarchar](max) NULL,[contenttopbottom] [nvarchar](max) NULL,[contentleftcenter] [nvarchar](max) NULL)";
                        SqlCommand cmd216 = new SqlCommand(query216, DataBase.con);
                        cmd216.ExecuteNonQuery();
                        string query217 = "insert into PrintContent_tbl values(@printcontent,@contenttopbottom,@contentleftcenter)";
                        SqlCommand cmd217 = new SqlCommand(query217, DataBase.con);
                        cmd217.Parameters.AddWithValue("@printcontent", printcontent);
                        cmd217.Parameters.AddWithValue("@contenttopbottom", contenttopbottom);
                        cmd217.Parameters.AddWithValue("@contentleftcenter", contentleftcenter);
                        cmd217.ExecuteNonQuery();

                    }


                }

                // On a database that was just converted, the CustomerBalance row written above
                // makes this check succeed and the branch is skipped. A database that never had
                // the old layout, or whose old table had no row, gets the default settings here
                // instead.
                string sqlquery22 = "Select * from salesPrintersetting_tbl where type = 'CustomerBalance'";
                SqlCommand cmd22 = new SqlCommand(sqlquery22, DataBase.con);
                SqlDataReader rdr22 = cmd22.ExecuteReader();

                if (rdr22.Read())

                {

                }

                else
                {
                    // The defaults are CustomerBalance 'No', PurchaseReturnPrint 'Yes',
                    // QuotationPrint 'Yes' and CustomerAmountChange 'No'.
                    string sqlquery07 = "insert into salesPrintersetting_tbl values('CustomerBalance','No')";
                    SqlCommand cmd07 = new SqlCommand(sqlquery07, DataBase.con);
                    cmd07.ExecuteNonQuery();
                    string sqlquery08 = "insert into salesPrintersetting_tbl values('PurchaseReturnPrint','Yes')";
                    SqlCommand cmd08 = new SqlCommand(sqlquery08, DataBase.con);
                    cmd08.ExecuteNonQuery();
                    string sqlquery09 = "insert into salesPrintersetting_tbl values('QuotationPrint','Yes')";
                    SqlCommand cmd09 = new SqlCommand(sqlquery09, DataBase.con);
                    cmd09.ExecuteNonQuery();
                    string sqlquery010 = "insert into salesPrintersetting_tbl values('CustomerAmountChange','No')";
                    SqlCommand cmd010 = new SqlCommand(sqlquery010, DataBase.con);
                    cmd010.ExecuteNonQuery();
                    // On this path PrintContent_tbl is created empty. The conversion path above
                    // also gives it one row of carried-over values.
                    string sqlquery011 = "CREATE TABLE [dbo].[PrintContent_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[printcontent] [nvarchar](max) NULL,[contenttopbottom] [nvarchar](max) NULL,[contentleftcenter] [nvarchar](max) NULL)";
                    SqlCommand cmd011 = new SqlCommand(sqlquery011, DataBase.con);
                    cmd011.ExecuteNonQuery();
                }

                // Adds upilink to BankDetails_tbl, which the SalesPayment group created when it
                // was missing.
                string sqlquery23 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'BankDetails_tbl'  AND column_name = 'upilink'   ";
                SqlCommand cmd23 = new SqlCommand(sqlquery23, DataBase.con);
                SqlDataReader rdr23 = cmd23.ExecuteReader();

                if (rdr23.Read())

                {

                }

                else
                {
                    string sqlquery4 = "ALTER TABLE BankDetails_tbl ADD upilink nvarchar(MAX)";
                    SqlCommand cmd4 = new SqlCommand(sqlquery4, DataBase.con);
                    cmd4.ExecuteNonQuery();


                }

                // The QRCode row is the marker here. Both the 'QRCode' and the 'QRCode with
                // Amount' rows are inserted with 'No' when it is missing.
                string sqlquery24 = "select * from salesPrintersetting_tbl where type='QRCode'   ";
                SqlCommand cmd24 = new SqlCommand(sqlquery24, DataBase.con);
                SqlDataReader rdr24 = cmd24.ExecuteReader();

                if (rdr24.Read())

                {

                }

                else
                {
                    string query34 = "insert into salesPrintersetting_tbl values('QRCode','No')";
                    SqlCommand cmd34 = new SqlCommand(query34, DataBase.con);
                    cmd34.ExecuteNonQuery();
                    string query35 = "insert into salesPrintersetting_tbl values('QRCode with Amount','No')";
                    SqlCommand cmd35 = new SqlCommand(query35, DataBase.con);
                    cmd35.ExecuteNonQuery();

                }

                // YEAR() takes the year part of the column named year and compares it with a fixed
                // year. When no row for that year exists, a row for it is added and marked
                // 'Reseted'.
                string sqlquery25 = "select * FROM Resetbillnoyear_tbl where year(year)='2024'";
                SqlCommand cmd25 = new SqlCommand(sqlquery25, DataBase.con);
                SqlDataReader rdr25 = cmd25.ExecuteReader();

                if (rdr25.Read())

                {

                }

                else
                {
                    string sqlquery027 = "insert into Resetbillnoyear_tbl values('2024-04-01','2024-04-01','Reseted')";
                    SqlCommand cmd027 = new SqlCommand(sqlquery027, DataBase.con);
                    cmd027.ExecuteNonQuery();

                }

                // Adds purprice as a nullable float to SalesDetails_tbl, leaving existing sale
                // lines at NULL.
                string sqlquery26 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesDetails_tbl' AND column_name = 'purprice' ";
                SqlCommand cmd26 = new SqlCommand(sqlquery26, DataBase.con);
                SqlDataReader rdr26 = cmd26.ExecuteReader();

                if (rdr26.Read())

                {

                }

                else
                {
                    string sqlquery5 = "ALTER TABLE SalesDetails_tbl ADD purprice float";
                    SqlCommand cmd5 = new SqlCommand(sqlquery5, DataBase.con);
                    cmd5.ExecuteNonQuery();
                }

                // mobileapp is the marker. multiuser is added in the same ALTER and has no check
                // of its own.
                string sqlquery27 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TrailUserRegistration_tbl'AND column_name = 'mobileapp'";
                SqlCommand cmd27 = new SqlCommand(sqlquery27, DataBase.con);
                SqlDataReader rdr27 = cmd27.ExecuteReader();

                if (rdr27.Read())

                {

                }

                else
                {
                    string sqlquery1 = "ALTER TABLE TrailUserRegistration_tbl ADD mobileapp nvarchar(MAX) ,multiuser nvarchar(MAX)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();

                    // Any row from the column catalogue means TrailUserRegistration_tbl exists. In
                    // that case both new flags are set to 'false' on every existing row.
                    string sqlquery2 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TrailUserRegistration_tbl'";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    SqlDataReader rdr2 = cmd2.ExecuteReader();



                    if (rdr2.Read())

                    {
                        string sqlquery3 = "UPDATE TrailUserRegistration_tbl SET mobileapp = 'false', multiuser = 'false'";
                        SqlCommand cmd3 = new SqlCommand(sqlquery3, DataBase.con);
                        cmd3.ExecuteNonQuery();
                    }
                    else
                    {

                    }
                }

                // WhatsAppFtpDetails_tbl is the marker. WhatsappTokenStore_tbl is created in the
                // same branch, so it is created only when the FTP details table is missing.
                string sqlquery28 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'WhatsAppFtpDetails_tbl' ";
                SqlCommand cmd28 = new SqlCommand(sqlquery28, DataBase.con);
                SqlDataReader rdr28 = cmd28.ExecuteReader();

                if (rdr28.Read())

                {

                }

                else
                {
                    string sqlquery1 = "CREATE TABLE [dbo].[WhatsAppFtpDetails_tbl](\r\n\t[id] [bigint] IDENTITY(1,1) NOT NULL,\r\n\t[userid] [nvarchar](max) NULL,\r\n\t[password] [nvarchar](max) NULL,\r\n\t[host] [nvarchar](max) NULL,\r\n\t[folder] [nvarchar](max) NULL\r\n,url [nvarchar](max) NULL)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();

                    string sqlquery2 = "CREATE TABLE [dbo].[WhatsappTokenStore_tbl](\r\n\t[id] [bigint] IDENTITY(1,1) NOT NULL,\r\n\t[phoneno] [nvarchar](max) NULL,\r\n\t[instanceid] [nvarchar](max) NULL,\r\n\t[tokennumber] [nvarchar](max) NULL,\r\n\t[teamid] [bigint] NULL,\r\n\t[trailid] [bigint] NULL,\r\n\t[fullname] [nvarchar](max) NULL,\r\n\t[businessname] [nvarchar](max) NULL,\r\n\t[date] [date] NULL,\r\n\t[trailstatus] [nvarchar](max) NULL,\r\n\t[planname] [nvarchar](max) NULL\r\n)";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();


                }

                // The table is created without color. The next step adds color, so on a fresh
                // database both steps run in the same pass, and this step must stay ahead of that
                // one.
                string sqlquery29 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'NotificationAlert_tbl' ";
                SqlCommand cmd29 = new SqlCommand(sqlquery29, DataBase.con);
                SqlDataReader rdr29 = cmd29.ExecuteReader();

                if (rdr29.Read())

                {

                }

                else
                {
                    string sqlquery1 = "CREATE TABLE [dbo].[NotificationAlert_tbl](\r\n[id] [bigint] IDENTITY(1,1) NOT NULL,\r\n[date] [date] NULL,\r\n[notificationalert] [nvarchar](max) NULL\r\n)  ";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();
                }

                // Adds color to NotificationAlert_tbl. Existing alerts get NULL.
                string sqlquery30 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'NotificationAlert_tbl' AND column_name ='color' ";
                SqlCommand cmd30 = new SqlCommand(sqlquery30, DataBase.con);
                SqlDataReader rdr30 = cmd30.ExecuteReader();

                if (rdr30.Read())

                {

                }

                else
                {
                    string sqlquery1 = "ALTER TABLE NotificationAlert_tbl ADD color nvarchar(MAX)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();
                }

                // Creates a table with a single dt column of type date and seeds no row.
                string sqlquery31 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'OneDayreportDate_tbl' ";
                SqlCommand cmd31 = new SqlCommand(sqlquery31, DataBase.con);
                SqlDataReader rdr31 = cmd31.ExecuteReader();

                if (rdr31.Read())

                {

                }
                else
                {

                    string sqlquery1 = "CREATE TABLE [dbo].[OneDayreportDate_tbl](\r\n\t[id] [bigint] IDENTITY(1,1) NOT NULL,[dt] [date] NULL)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();
                }

                // Tax_tbl is the marker for the three tax tables and their seed rows.
                string sqlquery32 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Tax_tbl' ";
                SqlCommand cmd32 = new SqlCommand(sqlquery32, DataBase.con);
                SqlDataReader rdr32 = cmd32.ExecuteReader();

                if (rdr32.Read())

                {

                }

                else
                {
                    string sqlquery1 = "CREATE TABLE [dbo].[Tax_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[taxname] [nvarchar](max)  NULL)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();


                    string sqlquery2 = "CREATE TABLE [dbo].[TaxPer_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[taxname] [nvarchar](max)  NULL, [taxperc] [nvarchar](max) NULL)";
                    SqlCommand cmd2 = new SqlCommand(sqlquery2, DataBase.con);
                    cmd2.ExecuteNonQuery();


                    string sqlquery3 = "CREATE TABLE [dbo].[TaxSettings_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[SettingName] [nvarchar](100) NULL,[SettingValue] [nvarchar](100) NULL)";
                    SqlCommand cmd3 = new SqlCommand(sqlquery3, DataBase.con);
                    cmd3.ExecuteNonQuery();

                    // The tax names are written as numbers. The nvarchar taxname column stores
                    // them as text, which lets the quoted names in TaxPer_tbl match them.
                    string sqlquery4 = "insert into Tax_tbl(taxname) values( 2500 )";
                    SqlCommand cmd4 = new SqlCommand(sqlquery4, DataBase.con);
                    cmd4.ExecuteNonQuery();

                    string sqlquery5 = "insert into Tax_tbl(taxname) values( 2501)";
                    SqlCommand cmd5 = new SqlCommand(sqlquery5, DataBase.con);
                    cmd5.ExecuteNonQuery();

                    // Pairs each tax name with a percentage, 5 and 18. taxperc is also nvarchar,
                    // so these are stored as text.
                    string sqlquery06 = "insert into TaxPer_tbl values('2500', 5 )";
                    SqlCommand cmd06 = new SqlCommand(sqlquery06, DataBase.con);
                    cmd06.ExecuteNonQuery();

                    string sqlquery07 = "insert into TaxPer_tbl values('2501', 18 )";
                    SqlCommand cmd07 = new SqlCommand(sqlquery07, DataBase.con);
                    cmd07.ExecuteNonQuery();

                    // Seeds the single setting TaxCalculationType with the value 'ProductBased'.
                    string sqlquery08 = "insert into TaxSettings_tbl(SettingName,SettingValue) values('TaxCalculationType','ProductBased')";
                    SqlCommand cmd08 = new SqlCommand(sqlquery08, DataBase.con);
                    cmd08.ExecuteNonQuery();
                }

                // The 'QuotationIncome' settings row is the marker. It is inserted last in the
                // branch, after Customerfeedback_tbl is created, so a failure creating that table
                // leaves the marker unwritten and the branch runs again next time.
                string sqlquery33 = "select * from salesPrintersetting_tbl where type='QuotationIncome'   ";
                SqlCommand cmd33 = new SqlCommand(sqlquery33, DataBase.con);
                SqlDataReader rdr33 = cmd33.ExecuteReader();


                if (rdr33.Read())
                {

                }
                else
                {
                    string query2 = "CREATE TABLE [dbo].[Customerfeedback_tbl] ([id] [bigint] IDENTITY(1,1) NOT NULL, [trailid] [nvarchar](max) NULL, [businessname] [nvarchar](max) NULL, [contact] [nvarchar](max) NULL, [software] [nvarchar](max) NULL, [version] [nvarchar](max) NULL, [ratings] [nvarchar](max) NULL, [feedback] [nvarchar](max) NULL, [date] [date] NULL, [datetime] [datetime] NULL,[status] [nvarchar](max) NULL) ";
                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                    cmd2.ExecuteNonQuery();


                    string query3 = "insert into salesPrintersetting_tbl values('QuotationIncome','No')";
                    SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                    cmd3.ExecuteNonQuery();
                }

                string sqlquery65 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Amc_tbl' AND column_name = 'type' ";
                SqlCommand cmd65 = new SqlCommand(sqlquery65, DataBase.con);
                SqlDataReader rdr65 = cmd65.ExecuteReader();

                if (rdr65.Read())

                {

                }

                else
                {

                    string sqlquery1 = "ALTER TABLE Amc_tbl ADD type nvarchar(MAX)";
                    SqlCommand cmd1 = new SqlCommand(sqlquery1, DataBase.con);
                    cmd1.ExecuteNonQuery();
                }


                // Execution reaches this point only when every step above completed without an
                // exception.
                string Version = "1.0.0.36";
                string Versionname = "AccessoriesManagement_1_0_0_36";

                // The UPDATE has no WHERE clause, so every row of SoftwareVersion_tbl gets both
                // values.
                string sqlquery66 = "Update SoftwareVersion_tbl set version='" + Version + "' ,versionname='" + Versionname + "' ";
                SqlCommand cmd66 = new SqlCommand(sqlquery66, DataBase.con);
                cmd66.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                // The exception is handled here and the method returns normally, so the caller
                // gets no signal that the run stopped early.
                MessageBox.Show(ex.Message);
            }
        }


    }
}
