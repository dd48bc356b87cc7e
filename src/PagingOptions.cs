/*
 * Carries paging, sorting and query settings for a list request. Every constructor chains to the
 * parameterless one, which zeroes the counts, sets Query to an empty string and PageDepth to
 * Default. Each constructor then sets its own values on top. SortBy stays null unless a sort
 * constructor supplies it.
 */
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
    #region PagingOptions

    [DataContract]
    public class PagingOptions
    {
        public PagingOptions()
        {
            this.PageNo = 0;
            this.PageSize = 0;
            this.RecordSize = 0;
            this.Query = "";
            this.PageDepth = PagingDepth.Default;
        }

        public PagingOptions(int pageSize) : this()
        {
            // With only a page size, paging starts at page 1, while the parameterless form leaves
            // PageNo at 0. For example, new PagingOptions(20) asks for page 1 of size 20.
            this.PageNo = 1;
            this.PageSize = pageSize;
            this.RecordSize = 0;
            this.Query = "";
            this.PageDepth = PagingDepth.Default;
        }

        public PagingOptions(int pageNo, int pageSize) : this()
        {
            this.PageNo = pageNo;
            this.PageSize = pageSize;
            this.RecordSize = 0;
            this.Query = "";
            this.PageDepth = PagingDepth.Default;
        }

        public PagingOptions(int pageNo, int pageSize, int recordSize) : this()
        {
            this.PageNo = pageNo;
            this.PageSize = pageSize;
            this.RecordSize = recordSize;
            this.Query = "";
            this.PageDepth = PagingDepth.Default;
        }

        /// <summary>
        /// RecordSize is not set here and keeps the 0 from the chained constructor.
        /// </summary>
        public PagingOptions(int pageNo, int pageSize, string sortBy) : this()
        {
            this.PageNo = pageNo;
            this.PageSize = pageSize;
            this.SortBy = sortBy;
            this.Query = "";
            this.PageDepth = PagingDepth.Default;
        }

        public PagingOptions(int pageNo, int pageSize, string sortBy, string query) : this()
        {
            this.PageNo = pageNo;
            this.PageSize = pageSize;
            this.SortBy = sortBy;
            // A null query replaces the empty string set by the chained constructor.
            this.Query = query;
            this.PageDepth =  PagingDepth.Default;
        }

        [DataMember]
        public int PageNo { get; set; }
        [DataMember]
        public int PageSize { get; set; }
        [DataMember]
        public PagingDepth PageDepth { get; set; }
        [DataMember]
        public int RecordSize { get; set; }
        [DataMember]
        public string SortBy { get; set; }
        [DataMember]
        public string Query { get; set; }
    }

    #endregion // PagingOptions
}
