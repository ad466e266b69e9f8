namespace Fenlalio.CommonLibrary.Entities
{
	using System;
    using System.Collections.Generic;
    using System.Collections;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using System.Linq;
    using System.Text;
	using System.Globalization;

	/// <summary>
	/// This class contains all parameter fields needed for the search purpose.
	/// A search class should only contain primitive properties.
	/// </summary>
     [Serializable]
     public abstract class BaseEntity4Search
	 {
		#region Constructors
        protected BaseEntity4Search()
        {}
		#endregion

		#region Data Access Methods

		// Field readers for the Fill methods of the result sets; the same reads as BaseEntity's.

		protected static bool GetBoolean(System.Data.IDataReader dr, String fieldName)
		{
			return BaseEntity.GetBoolean(dr, fieldName);
		}

		protected static DateTime GetDateTime(System.Data.IDataReader dr, String fieldName)
		{
			return BaseEntity.GetDateTime(dr, fieldName);
		}

		protected static Guid GetGuid(System.Data.IDataReader dr, String fieldName)
		{
			return BaseEntity.GetGuid(dr, fieldName);
		}

		protected static short GetInt16(System.Data.IDataReader dr, String fieldName)
		{
			return BaseEntity.GetInt16(dr, fieldName);
		}

		protected static int GetInt32(System.Data.IDataReader dr, String fieldName)
		{
			return BaseEntity.GetInt32(dr, fieldName);
		}

		protected static long GetInt64(System.Data.IDataReader dr, String fieldName)
		{
			return BaseEntity.GetInt64(dr, fieldName);
		}

		protected static String GetString(System.Data.IDataReader dr, String fieldName)
		{
			return BaseEntity.GetString(dr, fieldName);
		}

		#endregion Data Access Methods

		#region Methods
       

        /// <summary>
        /// The base implementation returns the input unfiltered.
        /// </summary>
        public virtual IEnumerable SearchByExample(IEnumerable entities)
        {
            return entities;
        }

		private bool _addJokerCharToTextFields;
		/// <summary>
		/// Gets or sets a value indicating whether to add jokers char to text fields.
		/// </summary>
		/// <value>The add joker char to text fields.</value>
		public bool AddJokerCharToTextFields
		{
			get { return _addJokerCharToTextFields; }
			set { _addJokerCharToTextFields = value; }
		}

        
        /// <summary>
        /// Gets a semicolon separated string from a long list
        /// </summary>
        /// <param name="list">Colection of longs</param>
        /// <returns>string</returns>
        public static string GetStringParameterFromList(List<long> list)
        {
            // A null or empty list yields null rather than an empty string.
            if (list != null && list.Count > 0)
            {
                StringBuilder sb = new StringBuilder();

                foreach (var item in list)
                {
                    sb.Append(item.ToString()).Append(";");
                }

                // Drops the trailing separator. For example, [1, 2, 3] gives "1;2;3".
                return sb.ToString().Substring(0, sb.ToString().Length - 1);
            }

            return null;
        }

        /// <summary>
        /// Gets a semicolon separated string from a string list
        /// </summary>
        /// <param name="list">Colection of strings</param>
        /// <returns>string</returns>
        public static string GetStringParameterFromList(List<string> list)
        {
            if (list != null && list.Count > 0)
            {
                StringBuilder sb = new StringBuilder();

                foreach (var item in list)
                {
                    sb.Append(item).Append(";");
                }

                return sb.ToString().Substring(0, sb.ToString().Length - 1);
            }

            return null;
        }

		private long? _endIdx = null;
		/// <summary>
		/// When not set, this is StartIdx + PageSize * NumberOfPages. For example, 1 + 20 * 5 =
		/// 101. The product is computed in int before widening.
		/// </summary>
		public long? EndIdx
		{
		  get 
		  { 
			 long idx = Int64.MaxValue;
             if (!_endIdx.HasValue)
             {
                 idx = (long)StartIdx + (PageSize * NumberOfPages);

                 // Protect against overflow.
                 if (idx < 0) 
                 {
                    idx = Int64.MaxValue;
                 }
             }
             else
             {
                 idx = (long)_endIdx;
             }
             
             return idx;
          }
		  set { _endIdx = value; }
		}

        private string orderBy;

        public string OrderBy
        {
            get { return orderBy; }
            set { orderBy = value; }
        }

		public enum OrderByDirectionEnum
		{
			ASC,
			DESC
		}

        private OrderByDirectionEnum orderByDirection;

        public OrderByDirectionEnum OrderByDirection
        {
            get { return orderByDirection; }
            set { orderByDirection = value; }
        }

        private int pageNumber;    
		public int PageNumber
		{
			get {return pageNumber;}
			set {pageNumber= value;}
		}

		private int pageSize = int.MaxValue;
		public int PageSize
		{
			get {return pageSize;}
			set {pageSize= value;}
		}

		private int numberOfPages = 1;
		public int NumberOfPages
		{
			get {return numberOfPages;}
			set {numberOfPages= value;}
		}
        
        private bool paginated = true;
		public bool Paginated
		{
			get {return paginated;}
			set {paginated= value;}
		}

		private long? _startIdx = null;
		/// <summary>
		/// Gets or sets the start idx.
		/// </summary>
		/// <value>The start idx.</value>
		public long? StartIdx
		{
		  get 
		  { 
						// Indexes are 1-based, and an unset start means the first row.
						long idx = 1; // start index = 1

						if (! _startIdx.HasValue) 
						{
						  idx = 1;
						}
						else
						{
						  idx = (long)_startIdx;
						}

						
						return idx;
		  }
		  set { _startIdx = value; }
		}
		
		/// <summary>
		/// For example, with PageNumber 7 and NumberOfPages 5, NextBlockPageNumber is 11, so this
		/// returns 6. NumberOfPages must not be zero, because the modulo would throw.
		/// </summary>
		public int PreviousBlockPageNumber
		{
			get
			{
				if (PageNumber >= NumberOfPages)
				{
					return (NextBlockPageNumber) - NumberOfPages;
				}
				else
				{
					return 1;
				}
			}
		}
		/// <summary>
		/// Return the next page number on the next page
		/// for navigation.
		/// </summary>
		public int NextBlockPageNumber
		{
			get
			{
				if (PageNumber >= NumberOfPages)
				{
					// Moves to the first page after the current block. For example, page 7 with 5
					// pages per block gives 7 + (5 - 2) + 1 = 11.
					return (PageNumber + ((NumberOfPages -(PageNumber % NumberOfPages)) % NumberOfPages)) + 1;
				}
				else
				{
					return (NumberOfPages + 1);
				}
			}
		}
		/// <summary>
		/// Returns the number of records in a "block", which is
		/// the number of rows in a page as per the PageSize Property,
		/// *times* the number of pages in a "block" as per the NumberOfPages
		/// property.
		/// </summary>
		public int RecordsPerBlock
		{
			get
			{
				// This product can overflow int with the default PageSize of int.MaxValue and more
				// than one page.
				return PageSize * NumberOfPages;
			}
		}
		/// <summary>
		/// the current block number - calculates which "block" of
		/// records we are currently in, from the PageNumber field,
		/// and the defined number of pages per block.
		/// </summary>
		public int BlockNumber
		{
			get
			{
				// Blocks are 1-based. For example, with 5 pages per block, page 7 is in block 2
				// and page 10 is also in block 2.
				if (PageNumber > NumberOfPages)
				{
					if (PageNumber % NumberOfPages != 0)
					{
						return (PageNumber / NumberOfPages) + 1;
					}
					else
					{
						return (PageNumber / NumberOfPages);
					}
				}
				else
				{	return 1;
				}
			}
		}

        public string SearchCulture
        {
            get
            {
                // Keeps only the neutral language of the session culture and appends a LIKE
                // wildcard. For example, "fr-CA" gives "fr%". This needs a current business
                // transaction context with a valid culture code.
                return new CultureInfo(BusinessTransaction.CurrentContext.SessionInfo.CultureCode).ToString().Split("-".ToCharArray())[0] + "%";
			}
        }
		#endregion
	}
}
