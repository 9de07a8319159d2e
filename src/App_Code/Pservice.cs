/*
 * Rereads the employee XML on every call and returns the rows whose EmpId text matches id.
 */
using System.Data;
using System.Web;

public class Pservice
{
    public DataTable GetEMPDetails(string id)
    {
        DataSet ds = new DataSet();
        ds.ReadXml(HttpContext.Current.Server.MapPath("~/App_Data/Employee.xml"));
        // Clone copies only the schema, so an id with no match returns an empty table with the
        // same columns.
        DataTable dt = ds.Tables[0].Clone();
        foreach (DataRow row in ds.Tables[0].Rows)
            if (row["EmpId"].ToString() == id) dt.ImportRow(row);
        return dt;
    }
}
