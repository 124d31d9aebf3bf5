/*
 * Reads and maintains the db_history table, which records items by item id and site code along
 * with a view count and insert and update times. The class overrides the base class's steps that
 * build the select, insert, update and delete commands, putting SQL text and parameters on the
 * shared command object. After a select, the raw result in model is rebuilt into a display table
 * with formatted counts and a site icon for each row. ExecInsertUpdate uses these steps together:
 * it looks up the item and site, then either increments the count on a matching row or inserts a
 * new row whose count starts at 1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;

namespace ralvenix.forwin.view.win.model.database.history
{
  public class mdlhistoryitems : mdlhistory
  {
    /// <summary>
    /// 商品検索した数
    /// </summary>
    public int ResRowCount
    {
      get
      {
        // Returns 0 whenever the last operation left issuccess false, so callers never read the
        // row count of a failed or half-built model.
        int result = 0;

        if (this.issuccess)
        {
          result = this.model.Rows.Count;
        }

        return result;
      }
    }

    #region コンストラクタ
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public mdlhistoryitems() : base()
    {
    }
    #endregion コンストラクタ

    #region 外部呼び出しメソッド
    /// <summary>
    /// Saveメソッド
    /// </summary>
    public  void ExecInsertUpdate()
    {
      // A separate instance does the lookup, which keeps this object's own Sel settings and model
      // apart from the existence check.
      mdlhistoryitems select = new mdlhistoryitems()
      {
        SelItemId   = this.UpItemId,
        SelItemSite = this.UpItemSite,
      };

      select.ExecSelect();

      // One or more matching rows leads to an update, which increments view_count; otherwise a new
      // row is inserted. If UpItemId is empty or UpItemSite is 0, createselectcom leaves that
      // filter out, so the lookup matches on the other value alone.
      if (select.Model.Rows.Count >= 1)
      {
        this.ExecUpdate();
      }
      else
      {
        this.ExecInsert();
      }

      select = null;
    }
    #endregion 外部呼び出しメソッド

    #region 動的メソッド
    /// <summary>
    /// Executeメソッド(select)
    /// </summary>
    protected override void execselect()
    {
      // The base select runs first and fills model with the raw columns. Everything below only
      // reshapes that table, and it is skipped when the base step failed.
      base.execselect();

      if (!this.issuccess) { return; }

      try
      {
        var query = from x in this.model.AsEnumerable()
                    select new
                    {
        historyid   = x[Col_id]          != null ? x[Col_id].ToString()          : string.Empty,
        itemid      = x[Col_item_id]     != null ? x[Col_item_id].ToString()     : string.Empty,
        itemsite    = x[Col_item_site]   != null ? x[Col_item_site].ToString()   : string.Empty,
        itemname    = x[Col_item_name]   != null ? x[Col_item_name].ToString()   : string.Empty,
        viewcount   = x[Col_view_count]  != null ? x[Col_view_count].ToString()  : string.Empty,
        insdate     = x[Col_ins_date]    != null ? x[Col_ins_date].ToString()    : string.Empty,
        update      = x[Col_up_date]     != null ? x[Col_up_date].ToString()     : string.Empty,
                    };

        // Columns added by name alone default to string; only the history flag and the icon column
        // get explicit types, so the grid can show a check and an image.
        DataTable result = new DataTable();
        result.Columns.Add(Items_Col_HistoryId);
        result.Columns.Add(Items_Col_ItemId);
        result.Columns.Add(Items_Col_SiteId);
        result.Columns.Add(Items_Col_Name);
        result.Columns.Add(Items_Col_ViewCount);
        result.Columns.Add(Items_Col_InsDate);
        result.Columns.Add(Items_Col_UpDate);
        result.Columns.Add(new DataColumn(Items_Col_IsHistory, typeof(bool)));
        result.Columns.Add(new DataColumn(Items_Col_Image, typeof(Image)));

        foreach (var item in query)
        {
          DataRow row      = result.NewRow();
          row[Items_Col_HistoryId] = item.historyid;
          row[Items_Col_ItemId]    = item.itemid;
          row[Items_Col_SiteId]    = item.itemsite;
          row[Items_Col_Name]      = item.itemname;
          // The special case for "0" is needed because the "#,#" format turns zero into an empty
          // string. For example, 1234 becomes "1,234回" and 0 becomes "0回". A count that int.Parse
          // cannot read throws, and the catch below handles it.
          row[Items_Col_ViewCount] = (item.viewcount == "0" ? "0" : int.Parse(item.viewcount).ToString("#,#")) + "回";
          row[Items_Col_InsDate]   = item.insdate;
          row[Items_Col_UpDate]    = item.update;
          // Every row built here comes from the history table, so the flag is always true.
          row[Items_Col_IsHistory] = true;

          // Site codes "1" to "5" each map to a fixed 16-pixel icon from the resources. Any other
          // code, including an empty one, gets the noimage picture.
          switch (item.itemsite)
          {
            case "1":
              row[Items_Col_Image] = view.win.Properties.Resources.favicon_amazon_16;
              break;

            case "2":
              row[Items_Col_Image] = view.win.Properties.Resources.favicon_yahoo_16;
              break;

            case "3":
              row[Items_Col_Image] = view.win.Properties.Resources.favicon_rakuten_16;
              break;

            case "4":
              row[Items_Col_Image] = view.win.Properties.Resources.favicon_yahoo_a_16;
              break;

            case "5":
              row[Items_Col_Image] = view.win.Properties.Resources.favicon_rakuten_a_16;
              break;

            default:
              row[Items_Col_Image] = view.win.Properties.Resources.noimage;
              break;
          }
          result.Rows.Add(row);
        }

        // Model is replaced only after every row has been built, so a failure partway through
        // leaves the raw base table in place.
        this.model = result;
      }
      catch (Exception ex)
      {
        // The failure is recorded in issuccess and msg rather than rethrown, so callers must check
        // issuccess after a select.
        this.issuccess = false;
        this.msg = "データの生成に失敗しました。" + ex.Message;
      }
    }

    /// <summary>
    /// Sqlコマンド(select)を作成
    /// </summary>
    protected override void createselectcom()
    {
      base.createselectcom();
      // Clearing the parameters keeps any left from an earlier build on the same command from
      // being sent with this one.
      this.com.DbCom.Parameters.Clear();

      string sql = string.Empty;
      //カラム
      sql = "select id, item_id, item_site, item_name, view_count, ins_date, up_date from db_history";

      //条件式
      string sqlwhere = string.Empty;

      if(this.SelId != null)
      {
        // Each condition starts with a space, and every condition after the first is prefixed with
        // " and". For example, SelId 5 with SelItemSite 2 gives " where id = @id and item_site =
        // @item_site".
        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " id = @id";

        var ppid = this.com.DbCom.CreateParameter();
        ppid.DbType = DbType.Int32;
        ppid.ParameterName = "@id";
        ppid.Value = this.SelId.Value;
        this.com.DbCom.Parameters.Add(ppid);
      }

      if (this.SelItemId != null && !string.IsNullOrEmpty(this.SelItemId))
      {
        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_id = @item_id";

        var ppitemid = this.com.DbCom.CreateParameter();
        ppitemid.DbType = DbType.String;
        ppitemid.ParameterName = "@item_id";
        ppitemid.Value = this.SelItemId;
        this.com.DbCom.Parameters.Add(ppitemid);
      }

      // A site code of 0 means no site filter, the same as null.
      if (this.SelItemSite != null && this.SelItemSite != 0)
      {
        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_site = @item_site";

        var ppsite = this.com.DbCom.CreateParameter();
        ppsite.DbType = DbType.Int32;
        ppsite.ParameterName = "@item_site";
        ppsite.Value = this.SelItemSite.Value;
        this.com.DbCom.Parameters.Add(ppsite);
      }

      if (this.SelItemName != null && !string.IsNullOrEmpty(this.SelItemName))
      {
        // Full-width spaces are turned into ASCII spaces first. Splitting on an empty separator
        // array then splits on any whitespace, so "red  pen" yields "red", "", "pen", and the
        // empty entry is skipped below.
        string[] keywords = this.SelItemName.Replace("　"," ").Split("".ToCharArray());
        string kwwhere = string.Empty;
        int i = 0;
        string andor = "and";
        if (!string.IsNullOrEmpty(this.SelAndOr))
        {
          // Only "or", compared after trimming and lowercasing, joins the keywords with or; any
          // other text falls back to and.
          andor = this.SelAndOr.Trim().ToLower() == "or" ? "or" : "and";
        }

        foreach (var keyword in keywords)
        {
          if (!string.IsNullOrEmpty(keyword))
          {
            // Each non-empty keyword gets its own numbered parameter (@item_name0, @item_name1, ...).
            // The counter only advances for words actually added, so the names stay contiguous.
            kwwhere += (string.IsNullOrEmpty(kwwhere) ? string.Empty : " " + andor + " ") + "item_name like @item_name" + i.ToString();

            var ppname = this.com.DbCom.CreateParameter();
            ppname.DbType = DbType.String;
            ppname.ParameterName = "@item_name" + i.ToString();
            // The keyword is wrapped in % so it matches anywhere in the item name.
            ppname.Value = "%" + keyword + "%";
            this.com.DbCom.Parameters.Add(ppname);

            i++;
          }
        }

        // The keyword terms are wrapped in parentheses so that an "or" between words cannot loosen
        // the id, site or view-count conditions joined by "and". Text of spaces alone adds none.
        if (!string.IsNullOrEmpty(kwwhere))
        {
          sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " (" + kwwhere + ")";
        }
      }

      // The max and min bounds are both inclusive. If min is greater than max, no rows can match.
      if (this.SelViewCountMax != null)
      {
        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " view_count <= @view_count_max";

        var ppcountmax = this.com.DbCom.CreateParameter();
        ppcountmax.DbType = DbType.Int32;
        ppcountmax.ParameterName = "@view_count_max";
        ppcountmax.Value = this.SelViewCountMax.Value;
        this.com.DbCom.Parameters.Add(ppcountmax);
      }

      if (this.SelViewCountMin != null)
      {
        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " view_count >= @view_count_min";

        var ppcountmin = this.com.DbCom.CreateParameter();
        ppcountmin.DbType = DbType.Int32;
        ppcountmin.ParameterName = "@view_count_min";
        ppcountmin.Value = this.SelViewCountMin.Value;
        this.com.DbCom.Parameters.Add(ppcountmin);
      }

      //sql文を作成して設定
      if(!string.IsNullOrEmpty(sqlwhere))
      {
        sql += " where" + sqlwhere;
      }

      //並び順
      if (this.SelOrderBy != null && Regex.IsMatch(this.SelOrderBy, @"^[A-Za-z0-9_, ]+$"))
      {
        sql += " order by " + this.SelOrderBy;
      }

      this.com.CommandText = sql;
    }

    /// <summary>
    /// Sqlコマンド(insert)を作成
    /// </summary>
    protected override void createinsertcom()
    {
      base.createinsertcom();
      // Parameters are cleared here for the same reason as in the select build.
      this.com.DbCom.Parameters.Clear();

      string sql = string.Empty;
      //カラム
      sql = "insert into db_history";

      //カラム条件式、VALUES値指定式
      string cols = string.Empty;
      string vals = string.Empty;

      // Item id, site and name become columns only when they have a value. The date and count
      // columns after them are always added.
      if (!string.IsNullOrEmpty(this.UpItemId))
      {
        cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " " + "item_id";
        vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " " + "@item_id";

        var ppid = this.com.DbCom.CreateParameter();
        ppid.DbType = DbType.String;
        ppid.ParameterName = "@item_id";
        ppid.Value = this.UpItemId;
        this.com.DbCom.Parameters.Add(ppid);
      }
      if (this.UpItemSite != null)
      {
        cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " " + "item_site";
        vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " " + "@item_site";

        var ppsite = this.com.DbCom.CreateParameter();
        ppsite.DbType = DbType.Int32;
        ppsite.ParameterName = "@item_site";
        ppsite.Value = this.UpItemSite.Value;
        this.com.DbCom.Parameters.Add(ppsite);
      }
      if (!string.IsNullOrEmpty(this.UpItemName))
      {
        cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " " + "item_name";
        vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " " + "@item_name";

        var ppname = this.com.DbCom.CreateParameter();
        ppname.DbType = DbType.String;
        ppname.ParameterName = "@item_name";
        ppname.Value = this.UpItemName;
        this.com.DbCom.Parameters.Add(ppname);
      }

      // Reading the clock once gives ins_date and up_date the same value on a new row.
      DateTime now = DateTime.Now; 

      cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " " + "ins_date";
      vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " " + "@ins_date";

      var ppinsday = this.com.DbCom.CreateParameter();
      ppinsday.DbType = DbType.DateTime;
      ppinsday.ParameterName = "@ins_date";
      ppinsday.Value = now;
      this.com.DbCom.Parameters.Add(ppinsday);

      cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " " + "up_date";
      vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " " + "@up_date";

      var ppupday = this.com.DbCom.CreateParameter();
      ppupday.DbType = DbType.DateTime;
      ppupday.ParameterName = "@up_date";
      ppupday.Value = now;
      this.com.DbCom.Parameters.Add(ppupday);

      cols += (string.IsNullOrEmpty(cols) ? string.Empty : ",") + " " + "view_count";
      vals += (string.IsNullOrEmpty(vals) ? string.Empty : ",") + " " + "@view_count";

      var ppcount = this.com.DbCom.CreateParameter();
      ppcount.DbType = DbType.Int32;
      ppcount.ParameterName = "@view_count";
      // A new history row starts at one view, matching the single view that caused the insert.
      ppcount.Value = 1;
      this.com.DbCom.Parameters.Add(ppcount);

      //sql文を作成して設定
      sql += " (" + cols + ") values (" + vals + ")";
      // For example, item id "B01" with site 1 and no name gives "insert into db_history (
      // item_id, item_site, ins_date, up_date, view_count) values ( @item_id, @item_site,
      // @ins_date, @up_date, @view_count)".
      this.com.CommandText = sql;
    }

    /// <summary>
    /// Sqlコマンド(update)を作成
    /// </summary>
    protected override void createupdatecom()
    {
      base.createupdatecom();
      this.com.DbCom.Parameters.Clear();

      string sql = string.Empty;
      //カラム
      sql = "update db_history set";

      //カラム条件式、更新値指定式
      string sqlwhere = string.Empty;
      string sqlset = string.Empty;

      // The row is chosen by UpId when it is set. Otherwise both UpItemId and a non-zero
      // UpItemSite are required, and both become conditions.
      if(this.UpId != null)
      {
        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " id = @id";

        var ppid = this.com.DbCom.CreateParameter();
        ppid.DbType = DbType.Int32;
        ppid.ParameterName = "@id";
        ppid.Value = this.UpId.Value;
        this.com.DbCom.Parameters.Add(ppid);
      }
      else if(this.UpItemId != null && !string.IsNullOrEmpty(this.UpItemId) && this.UpItemSite != null && this.UpItemSite != 0)
      {
        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_id = @item_id";

        var ppitemid = this.com.DbCom.CreateParameter();
        ppitemid.DbType = DbType.String;
        ppitemid.ParameterName = "@item_id";
        ppitemid.Value = this.UpItemId;
        this.com.DbCom.Parameters.Add(ppitemid);

        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_site = @item_site";

        var ppsite = this.com.DbCom.CreateParameter();
        ppsite.DbType = DbType.Int32;
        ppsite.ParameterName = "@item_site";
        ppsite.Value = this.UpItemSite.Value;
        this.com.DbCom.Parameters.Add(ppsite);
      }

      DateTime now = DateTime.Now;

      sqlset += (string.IsNullOrEmpty(sqlset) ? string.Empty : ",") + " " + "up_date = @up_date";

      var ppupday = this.com.DbCom.CreateParameter();
      ppupday.DbType = DbType.DateTime;
      ppupday.ParameterName = "@up_date";
      ppupday.Value = now;
      this.com.DbCom.Parameters.Add(ppupday);

      // The count is raised inside the SQL itself rather than from a value read earlier, so each
      // update adds exactly one to whatever the row holds.
      sqlset += (string.IsNullOrEmpty(sqlset) ? string.Empty : ",") + " " + "view_count = view_count + 1";

      //sql文を作成して設定
      sql += sqlset +  " where" + sqlwhere;
      this.com.CommandText = sql;

    }

    /// <summary>
    /// Sqlコマンド(delete)を作成
    /// </summary>
    protected override void createdeletecom()
    {
      base.createdeletecom();
      this.com.DbCom.Parameters.Clear();

      string sql = string.Empty;
      //カラム
      sql = "delete from db_history where";

      //条件式
      string sqlwhere = string.Empty;

      // The delete target is chosen with the same rule as in the update: UpId first, otherwise the
      // item id together with a non-zero site code.
      if (this.UpId != null)
      {
        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " id = @id";

        var ppid = this.com.DbCom.CreateParameter();
        ppid.DbType = DbType.Int32;
        ppid.ParameterName = "@id";
        ppid.Value = this.UpId.Value;
        this.com.DbCom.Parameters.Add(ppid);
      }
      else if (this.UpItemId != null && !string.IsNullOrEmpty(this.UpItemId) && this.UpItemSite != null && this.UpItemSite != 0)
      {
        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_id = @item_id";

        var ppitemid = this.com.DbCom.CreateParameter();
        ppitemid.DbType = DbType.String;
        ppitemid.ParameterName = "@item_id";
        ppitemid.Value = this.UpItemId;
        this.com.DbCom.Parameters.Add(ppitemid);

        sqlwhere += (string.IsNullOrEmpty(sqlwhere) ? string.Empty : " and") + " item_site = @item_site";

        var ppsite = this.com.DbCom.CreateParameter();
        ppsite.DbType = DbType.Int32;
        ppsite.ParameterName = "@item_site";
        ppsite.Value = this.UpItemSite.Value;
        this.com.DbCom.Parameters.Add(ppsite);
      }

      //sql文を作成して設定
      sql += sqlwhere;
      this.com.CommandText = sql;

    }
    #endregion 動的メソッド
  }
}
