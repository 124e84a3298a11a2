/*
 * Holds the description of one database column: its name, DBType, domain type name, sizes,
 * precision and scale, and flags for nullability, primary and foreign key, identity,
 * auto-increment and whether it can be updated. Every value is a plain get/set pair with no
 * checks, so callers fill it in after construction, and Copy duplicates a column's settings into a
 * new instance.
 */
using System;

namespace Velnotro.Common.DataAccess.ADO.DatabaseStructure
{
	public class DBColumn
	{
		// Attributes
        private string mName;
		private DBType mType;
        private string mTypeDomainName;
        private int mSize;
        private int mSizeInBytes;
		private int mPrecision;
		private int mScale;
		private bool mIsNullable;
		private bool mIsPrimaryKey;
		private bool mIsIdentity;
		private bool mIsForeignKey;
		private string mExtractInfo;
        private bool mIsAutoIncrement;
        private bool mIsUpdatable;
        #region Constructors
        /// <summary>
        /// A new column starts with every key, identity, nullability and auto-increment flag off
        /// and updatable on; numbers stay 0 and strings null until set.
        /// </summary>
        public DBColumn()
        {
            mIsNullable = false;
            mIsPrimaryKey = false;
            mIsIdentity = false;
            mIsForeignKey = false;
            mIsAutoIncrement = false;
            this.IsUpdatable = true;
        }

        #endregion

        #region Properties
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
        public int Size
		{
			get { return mSize; }
			set { mSize = value; }
		}
        public int SizeInBytes
        {
            get { return mSizeInBytes; }
            set { mSizeInBytes = value; }
        }
		public int Precision
		{
			get { return mPrecision; }
			set { mPrecision = value; }
		}
        public int Scale
        {
            get { return mScale; }
            set { mScale = value; }
        }
		/// <summary>
		/// The DBType is stored as given; nothing ties it to Size, Precision or Scale.
		/// </summary>
		public DBType Type
		{
			get { return mType; }
			set { mType = value; }
		}
        public string TypeDomainName
        {
            get { return mTypeDomainName; }
            set { mTypeDomainName = value; }
        }

		public bool IsNullable
		{
			get { return mIsNullable; }
			set { mIsNullable = value; } 
		}
        
		public bool IsPrimaryKey
		{
			get { return mIsPrimaryKey; }
			set { mIsPrimaryKey = value; }
		}

		public bool IsIdentity
		{
			get { return mIsIdentity; }
			set { mIsIdentity = value; }
		}

		public bool IsForeignKey
		{
			get { return mIsForeignKey; }
			set { mIsForeignKey = value; }
		}

        public bool IsAutoIncrement
        {
            get { return this.mIsAutoIncrement;}
            set { mIsAutoIncrement = value; }
        }

        public string ExtractInfo
        {
            get { return mExtractInfo; }
            set { mExtractInfo = value; }
        }

        public bool IsUpdatable
        {
            get { return mIsUpdatable; }
            set { mIsUpdatable = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a fresh DBColumn and assigns type, size, precision, scale, nullability, primary
        /// and foreign key flags, ExtractInfo and auto-increment from this one. Everything else
        /// keeps the constructor's values, for example IsUpdatable true.
        /// </summary>
        public DBColumn Copy()
        {
            DBColumn c = new DBColumn();
            // Reads the backing fields directly and writes through setters that store values
            // unchanged.
            c.Type = this.mType;
            c.Size = this.mSize;
            c.Precision = this.mPrecision;
            c.Scale = this.mScale;
            c.IsNullable = this.mIsNullable;
            c.IsPrimaryKey = this.mIsPrimaryKey;
            c.IsForeignKey = this.mIsForeignKey;
            c.ExtractInfo = this.mExtractInfo;
            c.IsAutoIncrement = this.mIsAutoIncrement;
            return c;
        }

        #endregion
	}
}
