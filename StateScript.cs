/*
 * Ensures the state and district lookup table exists in the database behind the shared
 * DataBase.con connection, creating and seeding it only when it is missing. Control runs in one
 * straight path. A catalog query first decides whether the table is present, its reader is closed,
 * and the method then branches. If the table is missing, a CREATE TABLE command runs and is
 * followed by one large INSERT batch with explicit ids. Every command shares the single connection
 * the caller supplies, so the commands must run one after another, and each reader must be closed
 * before the next command starts.
 */
using FontAwesome.Sharp;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace SalesShop
{
    /// <summary>
    /// This class holds startup work for the database schema. It keeps no state of its own and
    /// works only through the shared connection in DataBase.con.
    /// </summary>
    internal class StateScript
    {
        /// <summary>
        /// This method makes sure the state and district lookup table exists and, only when it
        /// creates the table, fills it with the fixed list below. A second call finds the table and
        /// does nothing, so it is harmless to run on every startup. It is synchronous and catches
        /// nothing, so a SqlException from any step goes to the caller. It expects DataBase.con to
        /// be an open connection, which it uses without opening or closing.
        /// </summary>
        public void StateScripts()
        {
            // A table that exists has at least one row in INFORMATION_SCHEMA.COLUMNS, so getting
            // any row means the table is there. The filter is on table_name only, so a table with
            // this name in any schema of the current database counts. Whether the name match is
            // case-sensitive depends on the database collation.
            string script = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Statedistrictname_tbl' ";
            // The query text is a constant with no user input, so no parameters are needed. The
            // command runs on the shared connection, not on one opened here.
            SqlCommand cmd = new SqlCommand(script, DataBase.con);
            // ExecuteReader needs DataBase.con to be open already; on a closed connection it
            // throws InvalidOperationException, and this method never opens it.
            SqlDataReader read = cmd.ExecuteReader();
            // Whether the table exists is the only thing checked. An existing table is never
            // altered or refilled, even if it has no rows or has different columns. A single row
            // from the query is enough, and any further rows are never read.
            bool exists = read.Read();
            // The reader is closed as soon as its one answer has been copied into exists. A
            // SqlConnection without multiple active result sets allows only one open data reader
            // at a time. If this reader were still open, the ExecuteNonQuery calls in the else
            // branch would throw InvalidOperationException. Closing it here, before the branch,
            // also frees the connection on the path where the table already exists. Later code
            // that shares DataBase.con then finds no reader left open on it.
            read.Close();
            // Only the false case does any work, and the true case falls straight through to the
            // end of the method. For example, on a first start against a database without the
            // table, the catalog query returns no rows. Read then gives false, so the else branch
            // creates the table and inserts 748 rows. On a later start the same query returns one
            // row for each of the three columns, id, statename and district. Read gives true, and
            // the method ends without sending any further command.
            if (exists)
            {

            }
            else
            {
                // The schema is fixed here. id is a bigint IDENTITY starting at 1 with step 1.
                // statename and district are nullable nvarchar(max), so names of any length and
                // N'' literals with non-ASCII text fit. No primary key, unique constraint or index
                // is declared. Nothing at the database level stops duplicate ids or duplicate
                // state and district pairs.
                string script1 = "CREATE TABLE [dbo].[Statedistrictname_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[statename] [nvarchar](max) NULL,[district] [nvarchar](max) NULL)";
                // The table is created on the same shared connection as the check. The seed batch
                // below must run on this connection too, so that it sees the new table.
                SqlCommand cmd1 = new SqlCommand(script1, DataBase.con);
                // The table is created by its own command, before the batch that fills it. The
                // INSERTs and the IDENTITY_INSERT switch both need the table to exist. If this
                // call throws, the exception leaves the method and the insert is never attempted.
                // If this call succeeds but the insert below fails, an empty table is left behind,
                // which the existence check treats as already done.
                cmd1.ExecuteNonQuery();

                // This batch is the whole seed: 748 rows with ids 749 through 1496 (1496 - 749 + 1
                // = 748). It runs as one command text in a single round trip. The id column is
                // IDENTITY, so SQL Server rejects explicit id values unless IDENTITY_INSERT is
                // switched on for this table first. The switch applies only to the current session
                // and to one table at a time. The closing SET ... OFF hands the table back to
                // automatic numbering on the shared connection. Any rows added to this list must
                // stay between the ON and OFF lines.
                string script2 = "SET IDENTITY_INSERT [dbo].[Statedistrictname_tbl] ON \r\n" +
                    "\r\n INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (749, N'Andaman and Nicobar Islands', N'Nicobars ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (750, N'Andaman and Nicobar Islands', N'North And Middle Andaman ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (751, N'Andaman and Nicobar Islands', N'South Andamans ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (752, N'Arunachal Pradesh', N'ANJAW ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (753, N'Arunachal Pradesh', N'Changlang ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (754, N'Arunachal Pradesh', N'Dibang Valley ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (755, N'Arunachal Pradesh', N'East Kameng ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (756, N'Arunachal Pradesh', N'East Siang ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (757, N'Arunachal Pradesh', N'Kamle')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (758, N'Arunachal Pradesh', N'Kra Daadi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (759, N'Arunachal Pradesh', N'Kurung Kumey ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (760, N'Arunachal Pradesh', N'Leparada')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (761, N'Arunachal Pradesh', N'Lohit ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (762, N'Arunachal Pradesh', N'Longding ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (763, N'Arunachal Pradesh', N'Lower Dibang Valley ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (764, N'Arunachal Pradesh', N'Lower Siang')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (765, N'Arunachal Pradesh', N'Lower Subansiri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (766, N'Arunachal Pradesh', N'Namsai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (767, N'Arunachal Pradesh', N'Pakke Kessang')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (768, N'Arunachal Pradesh', N'Papum Pare ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (769, N'Arunachal Pradesh', N'SHI YOMI ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (770, N'Arunachal Pradesh', N'Siang ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (771, N'Arunachal Pradesh', N'Tawang ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (772, N'Arunachal Pradesh', N'Tirap ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (773, N'Arunachal Pradesh', N'Upper Siang ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (774, N'Arunachal Pradesh', N'Upper Subansiri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (775, N'Arunachal Pradesh', N'West Kameng ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (776, N'Arunachal Pradesh', N'West Siang ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (777, N'Andhra Pradesh', N'Alluri Sitharama Raju ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (778, N'Andhra Pradesh', N'Anakapalli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (779, N'Andhra Pradesh', N'Anantapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (780, N'Andhra Pradesh', N'Annamayya ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (781, N'Andhra Pradesh', N'Bapatla ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (782, N'Andhra Pradesh', N'Chittoor ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (783, N'Andhra Pradesh', N'East Godavari ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (784, N'Andhra Pradesh', N'Eluru ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (785, N'Andhra Pradesh', N'Guntur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (786, N'Andhra Pradesh', N'Kakinada ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (787, N'Andhra Pradesh', N'Konaseema ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (788, N'Andhra Pradesh', N'Krishna ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (789, N'Andhra Pradesh', N'Kurnool ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (790, N'Andhra Pradesh', N'NTR ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (791, N'Andhra Pradesh', N'Nandyal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (792, N'Andhra Pradesh', N'Palnadu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (793, N'Andhra Pradesh', N'Parvathipuram Manyam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (794, N'Andhra Pradesh', N'Prakasam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (795, N'Andhra Pradesh', N'SPSR Nellore ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (796, N'Andhra Pradesh', N'Sri Sathya Sai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (797, N'Andhra Pradesh', N'Srikakulam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (798, N'Andhra Pradesh', N'Tirupati ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (799, N'Andhra Pradesh', N'Visakhapatanam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (800, N'Andhra Pradesh', N'Vizianagaram ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (801, N'Andhra Pradesh', N'West Godavari ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (802, N'Andhra Pradesh', N'Y.S.R ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (803, N'Assam', N'Bajali ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (804, N'Assam', N'Baksa ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (805, N'Assam', N'Barpeta ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (806, N'Assam', N'Biswanath ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (807, N'Assam', N'Bongaigaon ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (808, N'Assam', N'Cachar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (809, N'Assam', N'Charaideo ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (810, N'Assam', N'Chirang ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (811, N'Assam', N'Darrang ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (812, N'Assam', N'Dhemaji ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (813, N'Assam', N'Dhubri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (814, N'Assam', N'Dibrugarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (815, N'Assam', N'Dima Hasao ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (816, N'Assam', N'Goalpara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (817, N'Assam', N'Golaghat ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (818, N'Assam', N'Hailakandi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (819, N'Assam', N'Hojai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (820, N'Assam', N'Jorhat ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (821, N'Assam', N'Kamrup ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (822, N'Assam', N'Kamrup Metro ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (823, N'Assam', N'Karbi Anglong ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (824, N'Assam', N'Karimganj ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (825, N'Assam', N'Kokrajhar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (826, N'Assam', N'Lakhimpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (827, N'Assam', N'Majuli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (828, N'Assam', N'Marigaon ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (829, N'Assam', N'Nagaon ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (830, N'Assam', N'Nalbari ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (831, N'Assam', N'Sivasagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (832, N'Assam', N'Sonitpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (833, N'Assam', N'South Salmara Mancachar')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (834, N'Assam', N'Tamulpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (835, N'Assam', N'Tinsukia ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (836, N'Assam', N'Udalguri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (837, N'Assam', N'West Karbi Anglong')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (838, N'Bihar', N'Araria ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (839, N'Bihar', N'Arwal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (840, N'Bihar', N'Aurangabad(BH) ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (841, N'Bihar', N'Banka ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (842, N'Bihar', N'Begusarai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (843, N'Bihar', N'Bhagalpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (844, N'Bihar', N'Bhojpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (845, N'Bihar', N'Buxar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (846, N'Bihar', N'Darbhanga ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (847, N'Bihar', N'Gaya ')\r\n" +
                    "\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (848, N'Bihar', N'Gopalganj ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (849, N'Bihar', N'Jamui ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (850, N'Bihar', N'Jehanabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (851, N'Bihar', N'Kaimur (Bhabua) ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (852, N'Bihar', N'Katihar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (853, N'Bihar', N'Khagaria ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (854, N'Bihar', N'Kishanganj ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (855, N'Bihar', N'Lakhisarai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (856, N'Bihar', N'Madhepura ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (857, N'Bihar', N'Madhubani ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (858, N'Bihar', N'Munger ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (859, N'Bihar', N'Muzaffarpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (860, N'Bihar', N'Nalanda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (861, N'Bihar', N'Nawada ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (862, N'Bihar', N'Pashchim Champaran ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (863, N'Bihar', N'Patna ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (864, N'Bihar', N'Purbi Champaran ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (865, N'Bihar', N'Purnia ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (866, N'Bihar', N'Rohtas ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (867, N'Bihar', N'Saharsa ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (868, N'Bihar', N'Samastipur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (869, N'Bihar', N'Saran ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (870, N'Bihar', N'Sheikhpura ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (871, N'Bihar', N'Sheohar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (872, N'Bihar', N'Sitamarhi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (873, N'Bihar', N'Siwan ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (874, N'Bihar', N'Supaul ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (875, N'Bihar', N'Vaishali ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (876, N'Chandigarh', N'Chandigarh')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (877, N'Chattisgarh', N'Balod ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (878, N'Chattisgarh', N'Baloda Bazar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (879, N'Chattisgarh', N'Balrampur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (880, N'Chattisgarh', N'Bastar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (881, N'Chattisgarh', N'Bemetara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (882, N'Chattisgarh', N'Bijapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (883, N'Chattisgarh', N'Bilaspur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (884, N'Chattisgarh', N'Dantewada ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (885, N'Chattisgarh', N'Dhamtari ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (886, N'Chattisgarh', N'Durg ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (887, N'Chattisgarh', N'Gariyaband ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (888, N'Chattisgarh', N'Gaurella Pendra Marwahi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (889, N'Chattisgarh', N'Janjgir-Champa ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (890, N'Chattisgarh', N'Jashpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (891, N'Chattisgarh', N'Kabirdham ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (892, N'Chattisgarh', N'Kanker ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (893, N'Chattisgarh', N'Khairagarh Chhuikhadan Gandai')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (894, N'Chattisgarh', N'Kondagaon ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (895, N'Chattisgarh', N'Korba ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (896, N'Chattisgarh', N'Korea ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (897, N'Chattisgarh', N'Mahasamund ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (898, N'Chattisgarh', N'Manendragarh Chirmiri Bharatpur')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (899, N'Chattisgarh', N'Mohla Manpur Ambagarh Chouki ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (900, N'Chattisgarh', N'Mungeli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (901, N'Chattisgarh', N'Narayanpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (902, N'Chattisgarh', N'Raigarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (903, N'Chattisgarh', N'Raipur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (904, N'Chattisgarh', N'Rajnandgaon ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (905, N'Chattisgarh', N'Sakti')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (906, N'Chattisgarh', N'Sarangarh Bilaigarh')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (907, N'Chattisgarh', N'Sukma ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (908, N'Chattisgarh', N'Surajpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (909, N'Chattisgarh', N'Surguja ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (910, N'Dadra and Nagar Haveli and Daman and Diu', N'Dadra and Nagar Haveli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (911, N'Dadra and Nagar Haveli and Daman and Diu', N'Daman ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (912, N'Dadra and Nagar Haveli and Daman and Diu', N'Diu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (913, N'Delhi', N'Central Delhi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (914, N'Delhi', N'East Delhi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (915, N'Delhi', N'New Delhi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (916, N'Delhi', N'North Delhi District ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (917, N'Delhi', N'North East Delhi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (918, N'Delhi', N'North West Delhi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (919, N'Delhi', N'Shahdara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (920, N'Delhi', N'South Delhi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (921, N'Delhi', N'South East Delhi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (922, N'Delhi', N'South West Delhi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (923, N'Delhi', N'West Delhi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (924, N'Goa', N'North Goa')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (925, N'Goa', N'South Goa')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (926, N'Gujarat', N'Ahmadabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (927, N'Gujarat', N'Amreli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (928, N'Gujarat', N'Anand ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (929, N'Gujarat', N'Arvalli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (930, N'Gujarat', N'Banas Kantha ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (931, N'Gujarat', N'Bharuch ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (932, N'Gujarat', N'Bhavnagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (933, N'Gujarat', N'Botad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (934, N'Gujarat', N'Chhotaudepur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (935, N'Gujarat', N'Dang ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (936, N'Gujarat', N'Devbhumi Dwarka ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (937, N'Gujarat', N'Dohad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (938, N'Gujarat', N'Gandhinagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (939, N'Gujarat', N'Gir Somnath ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (940, N'Gujarat', N'Jamnagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (941, N'Gujarat', N'Junagadh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (942, N'Gujarat', N'Kachchh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (943, N'Gujarat', N'Kheda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (944, N'Gujarat', N'Mahesana ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (945, N'Gujarat', N'Mahisagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (946, N'Gujarat', N'Morbi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (947, N'Gujarat', N'Narmada ')\r\n" +
                    "\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (948, N'Gujarat', N'Navsari ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (949, N'Gujarat', N'Panch Mahals ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (950, N'Gujarat', N'Patan ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (951, N'Gujarat', N'Tapi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (952, N'Gujarat', N'Vadodara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (953, N'Gujarat', N'Valsad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (954, N'Gujarat', N'Porbandar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (955, N'Gujarat', N'Rajkot ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (956, N'Gujarat', N'Sabar Kantha ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (957, N'Gujarat', N'Surat ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (958, N'Gujarat', N'Surendranagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (959, N'Haryana', N'Ambala ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (960, N'Haryana', N'Bhiwani ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (961, N'Haryana', N'Charkhi Dadri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (962, N'Haryana', N'Faridabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (963, N'Haryana', N'Fatehabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (964, N'Haryana', N'Gurugram ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (965, N'Haryana', N'Hisar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (966, N'Haryana', N'Jhajjar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (967, N'Haryana', N'Jind ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (968, N'Haryana', N'Kaithal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (969, N'Haryana', N'Karnal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (970, N'Haryana', N'Kurukshetra ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (971, N'Haryana', N'Mahendragarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (972, N'Haryana', N'Nuh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (973, N'Haryana', N'Palwal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (974, N'Haryana', N'Panchkula ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (975, N'Haryana', N'Panipat ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (976, N'Haryana', N'Rewari ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (977, N'Haryana', N'Rohtak ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (978, N'Haryana', N'Sirsa ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (979, N'Haryana', N'Sonipat ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (980, N'Haryana', N'Yamunanagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (981, N'Himachal Pradesh', N'Bilaspur (HP) ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (982, N'Himachal Pradesh', N'Chamba ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (983, N'Himachal Pradesh', N'Hamirpur (HP) ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (984, N'Himachal Pradesh', N'Kangra ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (985, N'Himachal Pradesh', N'Kinnaur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (986, N'Himachal Pradesh', N'Kullu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (987, N'Himachal Pradesh', N'Lahul and Spiti ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (988, N'Himachal Pradesh', N'Mandi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (989, N'Himachal Pradesh', N'Shimla ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (990, N'Himachal Pradesh', N'Sirmaur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (991, N'Himachal Pradesh', N'Solan ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (992, N'Himachal Pradesh', N'Una ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (993, N'Jammu and Kashmir', N'Anantnag ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (994, N'Jammu and Kashmir', N'Bandipora ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (995, N'Jammu and Kashmir', N'Baramulla ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (996, N'Jammu and Kashmir', N'Budgam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (997, N'Jammu and Kashmir', N'Doda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (998, N'Jammu and Kashmir', N'Ganderbal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (999, N'Jammu and Kashmir', N'Jammu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1000, N'Jammu and Kashmir', N'Kathua ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1001, N'Jammu and Kashmir', N'Kishtwar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1002, N'Jammu and Kashmir', N'Kulgam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1003, N'Jammu and Kashmir', N'Kupwara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1004, N'Jammu and Kashmir', N'Poonch ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1005, N'Jammu and Kashmir', N'Pulwama ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1006, N'Jammu and Kashmir', N'Rajouri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1007, N'Jammu and Kashmir', N'Ramban ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1008, N'Jammu and Kashmir', N'Reasi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1009, N'Jammu and Kashmir', N'Samba ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1010, N'Jammu and Kashmir', N'Shopian ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1011, N'Jammu and Kashmir', N'Srinagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1012, N'Jammu and Kashmir', N'Udhampur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1013, N'Jharkhand', N'Bokaro ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1014, N'Jharkhand', N'Chatra ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1015, N'Jharkhand', N'Deoghar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1016, N'Jharkhand', N'Dhanbad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1017, N'Jharkhand', N'Dumka ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1018, N'Jharkhand', N'East Singhbum ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1019, N'Jharkhand', N'Garhwa ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1020, N'Jharkhand', N'Giridih ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1021, N'Jharkhand', N'Godda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1022, N'Jharkhand', N'Gumla ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1023, N'Jharkhand', N'Hazaribagh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1024, N'Jharkhand', N'Jamtara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1025, N'Jharkhand', N'Khunti ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1026, N'Jharkhand', N'Koderma ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1027, N'Jharkhand', N'Latehar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1028, N'Jharkhand', N'Lohardaga ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1029, N'Jharkhand', N'Pakur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1030, N'Jharkhand', N'Palamu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1031, N'Jharkhand', N'Ramgarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1032, N'Jharkhand', N'Ranchi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1033, N'Jharkhand', N'Sahebganj ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1034, N'Jharkhand', N'Saraikela Kharsawan ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1035, N'Jharkhand', N'Simdega ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1036, N'Jharkhand', N'West Singhbhum ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1037, N'Karnataka', N'Bagalkote ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1038, N'Karnataka', N'Ballari ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1039, N'Karnataka', N'Belagavi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1040, N'Karnataka', N'Bengaluru Rural ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1041, N'Karnataka', N'Bengaluru Urban ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1042, N'Karnataka', N'Bidar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1043, N'Karnataka', N'Chamarajanagara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1044, N'Karnataka', N'Chikkaballapura ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1045, N'Karnataka', N'Chikkamagaluru ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1046, N'Karnataka', N'Chitradurga ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1047, N'Karnataka', N'Dakshina Kannada ')\r\n" +
                    "\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1048, N'Karnataka', N'Davangere ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1049, N'Karnataka', N'Dharwad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1050, N'Karnataka', N'Gadag ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1051, N'Karnataka', N'Hassan ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1052, N'Karnataka', N'Haveri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1053, N'Karnataka', N'Kalaburagi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1054, N'Karnataka', N'Kodagu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1055, N'Karnataka', N'Kolar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1056, N'Karnataka', N'Koppal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1057, N'Karnataka', N'Mandya ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1058, N'Karnataka', N'Mysuru ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1059, N'Karnataka', N'Raichur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1060, N'Karnataka', N'Ramanagara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1061, N'Karnataka', N'Shivamogga ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1062, N'Karnataka', N'Tumakuru ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1063, N'Karnataka', N'Udupi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1064, N'Karnataka', N'Uttara Kannada ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1065, N'Karnataka', N'Vijayanagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1066, N'Karnataka', N'Vijayapura ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1067, N'Karnataka', N'Yadgir ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1068, N'Kerala', N'Alappuzha ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1069, N'Kerala', N'Ernakulam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1070, N'Kerala', N'Idukki ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1071, N'Kerala', N'Kannur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1072, N'Kerala', N'Kasaragod ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1073, N'Kerala', N'Kollam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1074, N'Kerala', N'Kottayam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1075, N'Kerala', N'Kozhikode ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1076, N'Kerala', N'Malappuram ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1077, N'Kerala', N'Palakkad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1078, N'Kerala', N'Pathanamthitta ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1079, N'Kerala', N'Thiruvananthapuram ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1080, N'Kerala', N'Thrissur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1081, N'Kerala', N'Wayanad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1082, N'Ladakh', N'Kargil ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1083, N'Ladakh', N'Leh Ladakh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1084, N'Lakshadweep', N'Lakshadweep District ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1085, N'Madhya Pradesh', N'Agar Malwa ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1086, N'Madhya Pradesh', N'Alirajpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1087, N'Madhya Pradesh', N'Anuppur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1088, N'Madhya Pradesh', N'Ashoknagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1089, N'Madhya Pradesh', N'Balaghat ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1090, N'Madhya Pradesh', N'Barwani ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1091, N'Madhya Pradesh', N'Betul ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1092, N'Madhya Pradesh', N'Bhind ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1093, N'Madhya Pradesh', N'Bhopal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1094, N'Madhya Pradesh', N'Burhanpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1095, N'Madhya Pradesh', N'Chhatarpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1096, N'Madhya Pradesh', N'Chhindwara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1097, N'Madhya Pradesh', N'Damoh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1098, N'Madhya Pradesh', N'Datia ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1099, N'Madhya Pradesh', N'Dewas ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1100, N'Madhya Pradesh', N'Dhar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1101, N'Madhya Pradesh', N'Dindori ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1102, N'Madhya Pradesh', N'East Nimar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1103, N'Madhya Pradesh', N'Guna ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1104, N'Madhya Pradesh', N'Gwalior ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1105, N'Madhya Pradesh', N'Harda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1106, N'Madhya Pradesh', N'Indore ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1107, N'Madhya Pradesh', N'Jabalpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1108, N'Madhya Pradesh', N'Jhabua ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1109, N'Madhya Pradesh', N'Katni ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1110, N'Madhya Pradesh', N'Khargone ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1111, N'Madhya Pradesh', N'Mandla ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1112, N'Madhya Pradesh', N'Mandsaur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1113, N'Madhya Pradesh', N'Mauganj ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1114, N'Madhya Pradesh', N'Morena ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1115, N'Madhya Pradesh', N'Narmadapuram ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1116, N'Madhya Pradesh', N'Narsinghpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1117, N'Madhya Pradesh', N'Neemuch ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1118, N'Madhya Pradesh', N'Niwari ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1119, N'Madhya Pradesh', N'Panna ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1120, N'Maharashtra', N'AhmedNagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1121, N'Maharashtra', N'Akola ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1122, N'Maharashtra', N'Amravati ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1123, N'Maharashtra', N'Aurangabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1124, N'Maharashtra', N'Beed ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1125, N'Maharashtra', N'Bhandara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1126, N'Maharashtra', N'Buldhana ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1127, N'Maharashtra', N'Chandrapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1128, N'Maharashtra', N'Dhule ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1129, N'Maharashtra', N'Gadchiroli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1130, N'Maharashtra', N'Gondia ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1131, N'Maharashtra', N'Hingoli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1132, N'Maharashtra', N'Jalgaon ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1133, N'Maharashtra', N'Jalna ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1134, N'Maharashtra', N'Kolhapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1135, N'Maharashtra', N'Latur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1136, N'Maharashtra', N'Mumbai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1137, N'Maharashtra', N'Mumbai Suburban ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1138, N'Maharashtra', N'Nagpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1139, N'Maharashtra', N'Nanded ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1140, N'Maharashtra', N'Nandurbar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1141, N'Maharashtra', N'Nashik ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1142, N'Maharashtra', N'Osmanabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1143, N'Maharashtra', N'Palghar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1144, N'Maharashtra', N'Parbhani ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1145, N'Maharashtra', N'Pune ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1146, N'Maharashtra', N'Raigad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1147, N'Maharashtra', N'Ratnagiri ')\r\n" +
                    "\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1148, N'Maharashtra', N'Sangli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1149, N'Maharashtra', N'Satara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1150, N'Maharashtra', N'Sindhudurg ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1151, N'Maharashtra', N'Solapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1152, N'Maharashtra', N'Thane ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1153, N'Maharashtra', N'Wardha ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1154, N'Maharashtra', N'Washim ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1155, N'Maharashtra', N'Yavatmal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1156, N'Manipur', N'Bishnupur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1157, N'Manipur', N'Chandel ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1158, N'Manipur', N'Churachandpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1159, N'Manipur', N'Imphal East ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1160, N'Manipur', N'Imphal West ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1161, N'Manipur', N'Jiribam')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1162, N'Manipur', N'Kakching ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1163, N'Manipur', N'Kamjong ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1164, N'Manipur', N'Kangpokpi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1165, N'Manipur', N'Noney')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1166, N'Manipur', N'Pherzawl ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1167, N'Manipur', N'Senapati ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1168, N'Manipur', N'Tamenglong ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1169, N'Manipur', N'Tengnoupal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1170, N'Manipur', N'Thoubal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1171, N'Manipur', N'Ukhrul ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1172, N'Meghalaya', N'East Garo Hills ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1173, N'Meghalaya', N'East Jaintia Hills ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1174, N'Meghalaya', N'East Khasi Hills ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1175, N'Meghalaya', N'Eastern West Khasi Hills')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1176, N'Meghalaya', N'North Garo Hills ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1177, N'Meghalaya', N'Ri Bhoi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1178, N'Meghalaya', N'South Garo Hills ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1179, N'Meghalaya', N'South West Garo Hills ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1180, N'Meghalaya', N'South West Khasi Hills ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1181, N'Meghalaya', N'West Garo Hills ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1182, N'Meghalaya', N'West Jaintia Hills ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1183, N'Meghalaya', N'West Khasi Hills ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1184, N'Mizoram', N'Aizawl ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1185, N'Mizoram', N'Champhai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1186, N'Mizoram', N'Hnahthial')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1187, N'Mizoram', N'Khawzawl')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1188, N'Mizoram', N'Kolasib ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1189, N'Mizoram', N'Lawngtlai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1190, N'Mizoram', N'Lunglei ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1191, N'Mizoram', N'Mamit ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1192, N'Mizoram', N'Saiha ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1193, N'Mizoram', N'Saitual')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1194, N'Mizoram', N'Serchhip')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1195, N'Nagaland', N'Chumoukedima ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1196, N'Nagaland', N'Dimapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1197, N'Nagaland', N'Kiphire ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1198, N'Nagaland', N'Kohima ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1199, N'Nagaland', N'Longleng ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1200, N'Nagaland', N'Mokokchung ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1201, N'Nagaland', N'Mon ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1202, N'Nagaland', N'Niuland')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1203, N'Nagaland', N'Noklak ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1204, N'Nagaland', N'Peren ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1205, N'Nagaland', N'Phek ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1206, N'Nagaland', N'Shamator ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1207, N'Nagaland', N'Tseminyu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1208, N'Nagaland', N'Tuensang ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1209, N'Nagaland', N'Wokha ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1210, N'Nagaland', N'Zunheboto ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1211, N'Odisha', N'Anugul ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1212, N'Odisha', N'Balangir ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1213, N'Odisha', N'Baleshwar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1214, N'Odisha', N'Bargarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1215, N'Odisha', N'Bhadrak ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1216, N'Odisha', N'Boudh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1217, N'Odisha', N'Cuttack ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1218, N'Odisha', N'Deogarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1219, N'Odisha', N'Dhenkanal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1220, N'Odisha', N'Gajapati ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1221, N'Odisha', N'Ganjam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1222, N'Odisha', N'Jagatsinghapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1223, N'Odisha', N'Jajapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1224, N'Odisha', N'Jharsuguda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1225, N'Odisha', N'Kalahandi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1226, N'Odisha', N'Kandhamal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1227, N'Odisha', N'Kendrapara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1228, N'Odisha', N'Kendujhar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1229, N'Odisha', N'Khordha ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1230, N'Odisha', N'Koraput ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1231, N'Odisha', N'Malkangiri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1232, N'Odisha', N'Mayurbhanj ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1233, N'Odisha', N'Nabarangpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1234, N'Odisha', N'Nayagarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1235, N'Odisha', N'Nuapada ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1236, N'Odisha', N'Puri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1237, N'Odisha', N'Rayagada ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1238, N'Odisha', N'Sambalpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1239, N'Odisha', N'Sonepur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1240, N'Odisha', N'Sundargarh')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1241, N'Puducherry', N'Karaikal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1242, N'Puducherry', N'Mahe ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1243, N'Puducherry', N'Pondicherry ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1244, N'Puducherry', N'Yanam')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1245, N'Punjab', N'Amritsar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1246, N'Punjab', N'Barnala ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1247, N'Punjab', N'Bathinda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1248, N'Punjab', N'Faridkot ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1249, N'Punjab', N'Fatehgarh Sahib ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1250, N'Punjab', N'Fazilka ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1251, N'Punjab', N'Ferozepur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1252, N'Punjab', N'Gurdaspur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1253, N'Punjab', N'Hoshiarpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1254, N'Punjab', N'Jalandhar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1255, N'Punjab', N'Kapurthala ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1256, N'Punjab', N'Ludhiana ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1257, N'Punjab', N'Malerkotla ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1258, N'Punjab', N'Mansa ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1259, N'Punjab', N'Moga ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1260, N'Punjab', N'Pathankot ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1261, N'Punjab', N'Patiala ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1262, N'Punjab', N'Rupnagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1263, N'Punjab', N'S.A.S Nagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1264, N'Punjab', N'Sangrur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1265, N'Punjab', N'Shahid Bhagat Singh Nagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1266, N'Punjab', N'Sri Muktsar Sahib ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1267, N'Punjab', N'Tarn Taran ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1268, N'Rajasthan', N'Ajmer ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1269, N'Rajasthan', N'Alwar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1270, N'Rajasthan', N'Banswara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1271, N'Rajasthan', N'Baran ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1272, N'Rajasthan', N'Barmer ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1273, N'Rajasthan', N'Bharatpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1274, N'Rajasthan', N'Bhilwara ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1275, N'Rajasthan', N'Bikaner ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1276, N'Rajasthan', N'Bundi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1277, N'Rajasthan', N'Chittorgarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1278, N'Rajasthan', N'Churu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1279, N'Rajasthan', N'Dausa ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1280, N'Rajasthan', N'Dholpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1281, N'Rajasthan', N'Dungarpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1282, N'Rajasthan', N'Ganganagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1283, N'Rajasthan', N'Hanumangarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1284, N'Rajasthan', N'Jaipur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1285, N'Rajasthan', N'Jaisalmer ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1286, N'Rajasthan', N'Jalore ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1287, N'Rajasthan', N'Jhalawar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1288, N'Rajasthan', N'Jhunjhunu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1289, N'Rajasthan', N'Jodhpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1290, N'Rajasthan', N'Karauli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1291, N'Rajasthan', N'Kota ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1292, N'Rajasthan', N'Nagaur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1293, N'Rajasthan', N'Pali ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1294, N'Rajasthan', N'Pratapgarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1295, N'Rajasthan', N'Rajsamand ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1296, N'Rajasthan', N'Sawai Madhopur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1297, N'Rajasthan', N'Sikar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1298, N'Rajasthan', N'Sirohi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1299, N'Rajasthan', N'Tonk ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1300, N'Rajasthan', N'Udaipur')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1301, N'Sikkim', N'Gangtok ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1302, N'Sikkim', N'Gyalshing ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1303, N'Sikkim', N'Mangan ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1304, N'Sikkim', N'Namchi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1305, N'Sikkim', N'Pakyong')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1306, N'Sikkim', N'Soreng')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1307, N'Tamil Nadu', N'Ariyalur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1308, N'Tamil Nadu', N'Chengalpattu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1309, N'Tamil Nadu', N'Chennai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1310, N'Tamil Nadu', N'Coimbatore ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1311, N'Tamil Nadu', N'Cuddalore ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1312, N'Tamil Nadu', N'Dharmapuri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1313, N'Tamil Nadu', N'Dindigul ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1314, N'Tamil Nadu', N'Erode ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1315, N'Tamil Nadu', N'Kallakurichi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1316, N'Tamil Nadu', N'Kanchipuram ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1317, N'Tamil Nadu', N'Kanniyakumari ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1318, N'Tamil Nadu', N'Karur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1319, N'Tamil Nadu', N'Krishnagiri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1320, N'Tamil Nadu', N'Madurai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1321, N'Tamil Nadu', N'Mayiladuthurai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1322, N'Tamil Nadu', N'Nagapattinam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1323, N'Tamil Nadu', N'Namakkal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1324, N'Tamil Nadu', N'Perambalur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1325, N'Tamil Nadu', N'Pudukkottai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1326, N'Tamil Nadu', N'Ramanathapuram ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1327, N'Tamil Nadu', N'Ranipet')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1328, N'Tamil Nadu', N'Salem ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1329, N'Tamil Nadu', N'Sivaganga ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1330, N'Tamil Nadu', N'Tenkasi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1331, N'Tamil Nadu', N'Thanjavur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1332, N'Tamil Nadu', N'The Nilgiris ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1333, N'Tamil Nadu', N'Theni ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1334, N'Tamil Nadu', N'Thiruvallur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1335, N'Tamil Nadu', N'Thiruvarur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1336, N'Tamil Nadu', N'Tiruchirappalli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1337, N'Tamil Nadu', N'Tirunelveli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1338, N'Tamil Nadu', N'Tirupathur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1339, N'Tamil Nadu', N'Tiruppur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1340, N'Tamil Nadu', N'Tiruvannamalai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1341, N'Tamil Nadu', N'Tuticorin ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1342, N'Tamil Nadu', N'Vellore ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1343, N'Tamil Nadu', N'Villupuram ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1344, N'Tamil Nadu', N'Virudhunagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1345, N'Telangana', N'Adilabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1346, N'Telangana', N'Bhadradri Kothagudem ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1347, N'Telangana', N'Hanumakonda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1348, N'Telangana', N'Hyderabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1349, N'Telangana', N'Jagitial ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1350, N'Telangana', N'Jangoan ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1351, N'Telangana', N'Jayashankar Bhupalapally ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1352, N'Telangana', N'Jogulamba Gadwal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1353, N'Telangana', N'Kamareddy ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1354, N'Telangana', N'Karimnagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1355, N'Telangana', N'Khammam ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1356, N'Telangana', N'Kumuram Bheem Asifabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1357, N'Telangana', N'MahabubNagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1358, N'Telangana', N'Mahabubabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1359, N'Telangana', N'Mancherial ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1360, N'Telangana', N'Medak ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1361, N'Telangana', N'Medchal Malkajgiri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1362, N'Telangana', N'Mulugu ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1363, N'Telangana', N'Nagarkurnool ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1364, N'Telangana', N'Nalgonda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1365, N'Telangana', N'Narayanpet ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1366, N'Telangana', N'Nirmal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1367, N'Telangana', N'Nizamabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1368, N'Telangana', N'Peddapalli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1369, N'Telangana', N'Rajanna Sircilla ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1370, N'Telangana', N'Ranga Reddy ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1371, N'Telangana', N'Sangareddy ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1372, N'Telangana', N'Siddipet ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1373, N'Telangana', N'Suryapet ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1374, N'Telangana', N'Vikarabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1375, N'Telangana', N'Wanaparthy ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1376, N'Telangana', N'Warangal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1377, N'Telangana', N'Yadadri Bhuvanagiri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1378, N'Tripura', N'Dhalai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1379, N'Tripura', N'Gomati ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1380, N'Tripura', N'Khowai ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1381, N'Tripura', N'North Tripura ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1382, N'Tripura', N'Sepahijala ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1383, N'Tripura', N'South Tripura ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1384, N'Tripura', N'Unakoti ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1385, N'Tripura', N'West Tripura ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1386, N'Uttar Pradesh', N'Agra ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1387, N'Uttar Pradesh', N'Aligarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1388, N'Uttar Pradesh', N'Ambedkar Nagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1389, N'Uttar Pradesh', N'Amethi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1390, N'Uttar Pradesh', N'Amroha ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1391, N'Uttar Pradesh', N'Auraiya ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1392, N'Uttar Pradesh', N'Ayodhya ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1393, N'Uttar Pradesh', N'Azamgarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1394, N'Uttar Pradesh', N'Baghpat ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1395, N'Uttar Pradesh', N'Bahraich ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1396, N'Uttar Pradesh', N'Ballia ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1397, N'Uttar Pradesh', N'Balrampur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1398, N'Uttar Pradesh', N'Banda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1399, N'Uttar Pradesh', N'Barabanki ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1400, N'Uttar Pradesh', N'Bareilly ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1401, N'Uttar Pradesh', N'Basti ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1402, N'Uttar Pradesh', N'Bhadohi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1403, N'Uttar Pradesh', N'Bijnor ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1404, N'Uttar Pradesh', N'Budaun ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1405, N'Uttar Pradesh', N'Bulandshahr ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1406, N'Uttar Pradesh', N'Chandauli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1407, N'Uttar Pradesh', N'Chitrakoot ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1408, N'Uttar Pradesh', N'Deoria ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1409, N'Uttar Pradesh', N'Etah ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1410, N'Uttar Pradesh', N'Etawah ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1411, N'Uttar Pradesh', N'Farrukhabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1412, N'Uttar Pradesh', N'Fatehpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1413, N'Uttar Pradesh', N'Firozabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1414, N'Uttar Pradesh', N'Gautam Buddha Nagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1415, N'Uttar Pradesh', N'Ghaziabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1416, N'Uttar Pradesh', N'Ghazipur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1417, N'Uttar Pradesh', N'Gonda ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1418, N'Uttar Pradesh', N'Gorakhpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1419, N'Uttar Pradesh', N'Hamirpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1420, N'Uttar Pradesh', N'Hapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1421, N'Uttar Pradesh', N'Hardoi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1422, N'Uttar Pradesh', N'Hathras ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1423, N'Uttar Pradesh', N'Jalaun ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1424, N'Uttar Pradesh', N'Jaunpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1425, N'Uttar Pradesh', N'Jhansi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1426, N'Uttar Pradesh', N'Kannauj ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1427, N'Uttar Pradesh', N'Kanpur Dehat ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1428, N'Uttar Pradesh', N'Kanpur Nagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1429, N'Uttar Pradesh', N'Kasganj ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1430, N'Uttar Pradesh', N'Kaushambi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1431, N'Uttar Pradesh', N'Kheri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1432, N'Uttar Pradesh', N'Kushi Nagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1433, N'Uttar Pradesh', N'Lalitpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1434, N'Uttar Pradesh', N'Lucknow ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1435, N'Uttar Pradesh', N'Maharajganj ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1436, N'Uttar Pradesh', N'Mahoba ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1437, N'Uttar Pradesh', N'Mainpuri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1438, N'Uttar Pradesh', N'Mathura ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1439, N'Uttar Pradesh', N'Mau ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1440, N'Uttar Pradesh', N'Meerut ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1441, N'Uttar Pradesh', N'Mirzapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1442, N'Uttar Pradesh', N'Moradabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1443, N'Uttar Pradesh', N'Muzaffarnagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1444, N'Uttar Pradesh', N'Pilibhit ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1445, N'Uttar Pradesh', N'Pratapgarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1446, N'Uttar Pradesh', N'Prayagraj ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1447, N'Uttar Pradesh', N'Rae Bareli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1448, N'Uttar Pradesh', N'Rampur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1449, N'Uttar Pradesh', N'Saharanpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1450, N'Uttar Pradesh', N'Sambhal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1451, N'Uttar Pradesh', N'Sant Kabeer Nagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1452, N'Uttar Pradesh', N'Shahjahanpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1453, N'Uttar Pradesh', N'Shamli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1454, N'Uttar Pradesh', N'Shravasti ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1455, N'Uttar Pradesh', N'Siddharth Nagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1456, N'Uttar Pradesh', N'Sitapur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1457, N'Uttar Pradesh', N'Sonbhadra ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1458, N'Uttar Pradesh', N'Sultanpur ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1459, N'Uttar Pradesh', N'Unnao ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1460, N'Uttar Pradesh', N'Varanasi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1461, N'Uttarakhand', N'Almora ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1462, N'Uttarakhand', N'Bageshwar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1463, N'Uttarakhand', N'Chamoli ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1464, N'Uttarakhand', N'Champawat ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1465, N'Uttarakhand', N'Dehradun ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1466, N'Uttarakhand', N'Haridwar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1467, N'Uttarakhand', N'Nainital ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1468, N'Uttarakhand', N'Pauri Garhwal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1469, N'Uttarakhand', N'Pithoragarh ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1470, N'Uttarakhand', N'Rudra Prayag ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1471, N'Uttarakhand', N'Tehri Garhwal ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1472, N'Uttarakhand', N'Udam Singh Nagar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1473, N'Uttarakhand', N'Uttar Kashi ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1474, N'West Bengal', N'24 Paraganas North ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1475, N'West Bengal', N'24 Paraganas South ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1476, N'West Bengal', N'Alipurduar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1477, N'West Bengal', N'Bankura ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1478, N'West Bengal', N'Birbhum ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1479, N'West Bengal', N'Coochbehar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1480, N'West Bengal', N'Darjeeling ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1481, N'West Bengal', N'Dinajpur Dakshin ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1482, N'West Bengal', N'Dinajpur Uttar ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1483, N'West Bengal', N'Hooghly ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1484, N'West Bengal', N'Howrah ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1485, N'West Bengal', N'Jalpaiguri ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1486, N'West Bengal', N'Jhargram ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1487, N'West Bengal', N'Kalimpong ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1488, N'West Bengal', N'Kolkata')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1489, N'West Bengal', N'Maldah ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1490, N'West Bengal', N'Medinipur East ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1491, N'West Bengal', N'Medinipur West ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1492, N'West Bengal', N'Murshidabad ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1493, N'West Bengal', N'Nadia ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1494, N'West Bengal', N'Paschim Bardhaman ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1495, N'West Bengal', N'Purba Bardhaman ')\r\n" +
                    " INSERT [dbo].[Statedistrictname_tbl] ([id], [statename], [district]) VALUES (1496, N'West Bengal', N'Purulia ')\r\n" +
                    " SET IDENTITY_INSERT [dbo].[Statedistrictname_tbl] OFF";
                // The using block disposes only the command object. DataBase.con is shared and
                // stays open afterward for the rest of the program.
                using (SqlCommand cmd2 = new SqlCommand(script2, DataBase.con))
                {
                    // Each INSERT in the batch commits on its own, because no transaction wraps
                    // the command. If the command throws partway, the rows already inserted stay.
                    // Since the table then exists, later startups skip the whole branch and never
                    // add the missing rows. The rows-affected count this call returns, 748 on a
                    // full run, is not used.
                    cmd2.ExecuteNonQuery();

                }
            }


        }
    }
}
