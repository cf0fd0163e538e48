/*
 * Loads lookup lists of parts, factories and employees, finds a part id by part number, and lists
 * stock rows, all by sending SQL text to the remoting proxy that the constructor passes to the
 * base class. Each method runs one query on its own, so no call order is needed.
 */
using ApServerProvider;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting;

namespace Com.Garravik.MES.App
{
    public   class MoveStockDefineApp : BaseApp
    {

        /// <summary>
        /// Sets the base class table and key column fields to the checking-list table and its ruid
        /// column.
        /// </summary>
        public MoveStockDefineApp(RemotingProxy remotingProxy) : base(remotingProxy)
        {
            this.TABLE_NAME = "g_Checking_listMain";
            this.PK_NAME = "ruid";

        }

        public DataTable GetPart()
        {
            string sql = "select part_id,part_no,part_spec from sys_part order by part_id";


            return _remotingProxy.GetDataTable(sql);
        }

        public DataTable GetFactory()
        {
            string sql = "select factory_id,factory_name,factory_code from sys_factory order by factory_id";

            return _remotingProxy.GetDataTable(sql);
        }

        public string GetOnePartIDByPartNo(string partNo)
        {
            // Null becomes an empty string and each single quote is doubled, so O'Ring is sent as
            // 'O''Ring'. If several parts share the number, the ordering picks the lowest part_id.
            string sql = "select part_id from sys_part where part_no='" + (partNo ?? "").Replace("'", "''") + "' order by part_id";
            object o = _remotingProxy.GetScalar(sql);
            // A null from the proxy means no match, and the caller gets an empty string.
            if (o == null)
                return "";
            return o.ToString();
        }

        public DataTable GetUser()
        {
            string sql = "select emp_id,emp_no,emp_name from sys_emp order by emp_id";

            return _remotingProxy.GetDataTable(sql);
        }


        public DataTable Select(string strWhere)
        {
            // boxCount is fixed at 1 per row and locateNamed is an empty column. Rows with status
            // 'A' are dropped, and so are rows with a NULL status, because NULL<>'A' is not true
            // in SQL. strWhere is appended as it stands after "and 1=1 ", so it should start with
            // a connector such as "and".
            string strsql = "select s.status,order_no,carton_no,part_id,1 as boxCount,plan_qty,qty,snp_qty,lot_no,update_ymd,update_hms,'' as locateNamed, " +
                            "(select factory_name from sys_factory as f where f.factory_id = s.factory_id) as factoryName, " +
                            "(select part_no from sys_part as p where p.part_id = s.part_id) as partName, " +
                            "(select emp_name from sys_emp as e where e.emp_id = s.update_userid) as userName, " +
                            "(select locate_name from sys_locate as l where l.locate_id = s.locate_id) as locateName ," +
                            "(select default_box_qty from sys_part as pp where pp.part_id = s.part_id) as   DefQty," +
                            "(select locate_type from sys_locate as l where l.locate_id = s.locate_id) as locateType " +
                            "from sys_ht_stock as s where s.status<>'A' and 1=1 " + strWhere + " order by carton_no,create_ymd,create_hms";
            return _remotingProxy.GetDataTable(strsql);
        }


    }
}
