using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    /// <summary>
    /// Sales Payment: a customer's payment on a bill left unpaid. It lowers what the bill still
    /// owes in SalesRound_tbl (the balance the sales screens print) and keeps the payment in
    /// SalesPayment_tbl (description 'Payment', beside the 'Sales' rows of the bills themselves);
    /// deleting the payment puts the amount back on the bill.
    /// </summary>
    public class SalesPayment : SalesShop.Setting.ListSetting
    {
        public SalesPayment(string role, string username)
            : base("Sales Payment", "SalesPayment_tbl", "select id, Serialno, Cusname, dt as Date, FinalAmount, PaidAmount, RemainingAmount from SalesPayment_tbl where description = 'Payment' order by id desc", false,
                "Cusname|Customer|select distinct cusname from SalesRound_tbl where remaining > 0 order by cusname", "Serialno|Bill No|", "dt|Date|date", "PaidAmount|Amount")
        {
            fields["Cusname"].TextChanged += Cusname_txt_TextChanged;
        }

        /// <summary>
        /// The chosen customer's bills that still owe something.
        /// </summary>
        private void Cusname_txt_TextChanged(object sender, EventArgs e)
        {
            ComboBox bills = (ComboBox)fields["Serialno"];
            bills.Items.Clear();
            SqlCommand cmd = new SqlCommand("select SalesSerialno from SalesRound_tbl where cusname=@cusname and remaining > 0 order by id", DataBase.con);
            cmd.Parameters.AddWithValue("@cusname", fields["Cusname"].Text.Trim());
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                    bills.Items.Add(dr[0].ToString());
            }
        }

        private static void Remaining(string id, decimal change)
        {
            SqlCommand cmd = new SqlCommand("update SalesRound_tbl set remaining = remaining + @change where id=@id", DataBase.con);
            cmd.Parameters.AddWithValue("@change", change);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
        }

        protected override bool Saving(Dictionary<string, object> row)
        {
            string bill = "";
            decimal remaining = 0;
            SqlCommand cmd = new SqlCommand("select id, remaining from SalesRound_tbl where cusname=@cusname and SalesSerialno=@serialno and remaining > 0 order by id desc", DataBase.con);
            cmd.Parameters.AddWithValue("@cusname", row["Cusname"]);
            cmd.Parameters.AddWithValue("@serialno", row["Serialno"]);
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                {
                    bill = dr["id"].ToString();
                    remaining = Convert.ToDecimal(dr["remaining"]);
                }
            }
            if (bill == "")
            {
                MessageBox.Show("This customer owes nothing on this Bill..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            decimal paid = Convert.ToDecimal(row["PaidAmount"]);
            SqlCommand cus = new SqlCommand("select cusid from CustomerDetails_tbl where name=@name", DataBase.con);
            cus.Parameters.AddWithValue("@name", row["Cusname"]);
            row["CusId"] = (cus.ExecuteScalar() ?? "").ToString();
            row["FinalAmount"] = remaining;
            row["RemainingAmount"] = remaining - paid;
            row["description"] = "Payment";
            Remaining(bill, -paid);
            return true;
        }

        protected override void Deleting(string id)
        {
            SqlCommand cmd = new SqlCommand("select r.id, p.PaidAmount from SalesPayment_tbl p inner join SalesRound_tbl r on r.cusname = p.Cusname and r.SalesSerialno = p.Serialno where p.id=@id order by r.id desc", DataBase.con);
            cmd.Parameters.AddWithValue("@id", id);
            string bill = "";
            decimal paid = 0;
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                {
                    bill = dr[0].ToString();
                    paid = Convert.ToDecimal(dr[1]);
                }
            }
            if (bill != "")
                Remaining(bill, paid);
        }
    }
}
