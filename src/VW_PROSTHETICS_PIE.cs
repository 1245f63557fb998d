/*
 * Maps the two-column MSSRE.VW_PROSTHETICS_PIE view, a short label and its total, to objects, with
 * the same change-guarded setters and hooks. There is no primary key, so instances can be queried
 * but not written back through a DataContext.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

    [Table(Name = "MSSRE.VW_PROSTHETICS_PIE")]
    public partial class VW_PROSTHETICS_PIE
    {
    
        private string _Prosthetic;
	
        private System.Nullable<int> _TotalCount;
	
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnProstheticChanging(string value);
        partial void OnProstheticChanged();
        partial void OnTotalCountChanging(System.Nullable<int> value);
        partial void OnTotalCountChanged();
        #endregion
	
        public VW_PROSTHETICS_PIE()
        {
            OnCreated();
        }
	
        /// <summary>
        /// CanBeNull=false lets LINQ to SQL treat the column as never NULL in queries, yet the
        /// string property itself can still be set to null in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prosthetic", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string Prosthetic
        {
            get
            {
                return this._Prosthetic;
            }
            set
            {
                if ((this._Prosthetic != value))
                {
                    this.OnProstheticChanging(value);
                    this._Prosthetic = value;
                    this.OnProstheticChanged();
                }
            }
        }
	
        /// <summary>
        /// Nullable, so a NULL total stays distinct from zero; sum or chart it only after checking
        /// HasValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCount", DbType="Int")]
        public System.Nullable<int> TotalCount
        {
            get
            {
                return this._TotalCount;
            }
            set
            {
                if ((this._TotalCount != value))
                {
                    this.OnTotalCountChanging(value);
                    this._TotalCount = value;
                    this.OnTotalCountChanged();
                }
            }
        }
    }
