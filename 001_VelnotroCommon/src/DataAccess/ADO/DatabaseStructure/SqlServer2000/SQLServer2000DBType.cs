/*
 * Describes one SQL Server 2000 column type by looking its name up in a fixed 23-row table. Both
 * constructors build the same table in mTypeMatrix, but only the string constructor then scans it.
 * When it finds a match, it copies that row into the inherited fields: type name, managed type,
 * mapping string, XML type, size ratio, size and scale flags, and compare operator. The
 * parameterless constructor never writes those fields, so they keep whatever the base constructor
 * set. A name with no match in the table leaves them the same way.
 */
namespace Velnotro.Common.DataAccess.ADO.DatabaseStructure.SqlServer2000
{
	using System;

	/// <summary>
	/// Encapsulates information regarding database types. There's a minor encapsulation leak where
	/// things like SqlDbType get specified as their un-TypeSafed types ('SqlDbType.Bit' will be found
	/// as the string literal 'System.Data.SqlDbType.Bit')
	/// </summary>
	public class SqlServer2000DBType
		: DBType
	{
		/// <summary>
		/// Holds one row per column type with eight columns: SQL name, managed type name, SqlDbType
		/// text, XML schema type, size ratio (a boxed int or double), declares size, declares scale
		/// and precision, and compare operator. Each instance builds its own copy. The lookup reads
		/// the columns by position, so reordering a column would break the casts below.
		/// </summary>
		private object[,] mTypeMatrix;

		///<summary>
		/// Creates a new DBType
		///</summary>
		public SqlServer2000DBType()
			: base()
		{
			//	this is the definition of the 23 field types for SqlServer2000
			mTypeMatrix = new Object[,]{
				{"bit", "System.Boolean", "System.Data.SqlDbType.Bit", "boolean", 1, false, false, CompareOperator.Equality},
				{"tinyint", "System.SByte", "System.Data.SqlDbType.TinyInt", "unsignedByte", 1, false, false, CompareOperator.Equality},
				{"smallint", "System.Int16", "System.Data.SqlDbType.SmallInt", "short", 1, false, false, CompareOperator.Equality},
				{"int", "Integer", "System.Data.SqlDbType.Int", "int", 1, false, false, CompareOperator.Equality},
				{"bigint", "System.Int64", "System.Data.SqlDbType.BigInt", "long", 1, false, false, CompareOperator.Equality},
				{"char", "System.String", "System.Data.SqlDbType.Char", "string", 1, true, false, CompareOperator.Like},
				{"varchar", "System.String", "System.Data.SqlDbType.VarChar", "string", 1, true, false, CompareOperator.Like},
				{"text", "System.String", "System.Data.SqlDbType.Text", "string", 16777216, false, false, CompareOperator.NotComparable},
				{"nchar", "System.String", "System.Data.SqlDbType.NChar", "string", 0.5, true, false, CompareOperator.Like},
				{"nvarchar", "System.String", "System.Data.SqlDbType.NVarChar", "string", 0.5, true, false, CompareOperator.Like},
				{"ntext", "System.String", "System.Data.SqlDbType.NText", "string", 16777216, false, false, CompareOperator.NotComparable},
				{"decimal", "System.Decimal", "System.Data.SqlDbType.Decimal", "decimal", 1, false, true, CompareOperator.Equality},
				{"numeric", "System.Decimal", "System.Data.SqlDbType.Decimal", "decimal", 1, false, true, CompareOperator.Equality},
				{"smallmoney", "System.Decimal", "System.Data.SqlDbType.SmallMoney", "decimal", 1, false, true, CompareOperator.Equality},
				{"money", "System.Decimal", "System.Data.SqlDbType.Money", "decimal", 1, false,  true, CompareOperator.Equality},
				{"float", "System.Double", "System.Data.SqlDbType.Float", "double", 1, false, true, CompareOperator.Equality},
				{"real", "System.Double", "System.Data.SqlDbType.Real", "float", 1, false, true, CompareOperator.Equality},
				{"smalldatetime", "System.DateTime", "System.Data.SqlDbType.SmallDateTime", "dateTime", 1, false, false, CompareOperator.Equality},
				{"datetime", "System.DateTime", "System.Data.SqlDbType.DateTime", "dateTime", 1, false, false, CompareOperator.Equality},
				{"binary", "System.Byte()", "System.Data.SqlDbType.Binary", "base64Binary", 16777216, false, false, CompareOperator.NotComparable},
				{"varbinary", "System.Byte()", "System.Data.SqlDbType.Binary", "base64Binary", 16777216, false, false, CompareOperator.NotComparable},
				{"image", "System.Byte()", "System.Data.SqlDbType.Image", "base64Binary", 16777216, false, false, CompareOperator.NotComparable},
				{"uniqueidentifier", "System.String", "System.Data.SqlDbType.UniqueIdentifier", "string", 1, true, false, CompareOperator.NotComparable}
				};
		}

		///<summary>
		/// overloaded constructor takes the type to construct as an arguement
		///</summary>
		/// <param name="ConstructType">To ensure type safety between the BD tooling and
		/// the underlying DB engine, the string passed must match exactly the string that
		/// is employed by that DB engine. Ex: For SQLServer 2000, the whole string has to
		/// be matched, including case, spelling, etc.. whereas for Oracle this is irrelevant.</param>
		public SqlServer2000DBType(string ConstructType)
			: base()
		{
			//	this is the definition of the 23 field types for SqlServer2000
			mTypeMatrix = new Object[,]{
				{"bit", "System.Boolean", "System.Data.SqlDbType.Bit", "boolean", 1, false, false, CompareOperator.Equality},
				{"tinyint", "System.Byte", "System.Data.SqlDbType.TinyInt", "unsignedByte", 1, false, false, CompareOperator.Equality},
				{"smallint", "System.Int16", "System.Data.SqlDbType.SmallInt", "short", 1, false, false, CompareOperator.Equality},
				{"int", "Integer", "System.Data.SqlDbType.Int", "int", 1, false, false, CompareOperator.Equality},
				{"bigint", "System.Int64", "System.Data.SqlDbType.BigInt", "long", 1, false, false, CompareOperator.Equality},
				{"char", "System.String", "System.Data.SqlDbType.Char", "string", 1, true, false, CompareOperator.Like},
				{"varchar", "System.String", "System.Data.SqlDbType.VarChar", "string", 1, true, false, CompareOperator.Like},
				{"text", "System.String", "System.Data.SqlDbType.Text", "string", 16777216, false, false, CompareOperator.NotComparable},
				{"nchar", "System.String", "System.Data.SqlDbType.NChar", "string", 0.5, true, false, CompareOperator.Like},
				{"nvarchar", "System.String", "System.Data.SqlDbType.NVarChar", "string", 0.5, true, false, CompareOperator.Like},
				{"ntext", "System.String", "System.Data.SqlDbType.NText", "string", 16777216, false, false, CompareOperator.NotComparable},
				{"decimal", "System.Decimal", "System.Data.SqlDbType.Decimal", "decimal", 1, false, true, CompareOperator.Equality},
				{"numeric", "System.Decimal", "System.Data.SqlDbType.Decimal", "decimal", 1, false, true, CompareOperator.Equality},
				{"smallmoney", "System.Decimal", "System.Data.SqlDbType.SmallMoney", "decimal", 1, false, true, CompareOperator.Equality},
				{"money", "System.Decimal", "System.Data.SqlDbType.Money", "decimal", 1, false,  true, CompareOperator.Equality},
				{"float", "System.Double", "System.Data.SqlDbType.Float", "double", 1, false, true, CompareOperator.Equality},
				{"real", "System.Double", "System.Data.SqlDbType.Real", "float", 1, false, true, CompareOperator.Equality},
				{"smalldatetime", "System.DateTime", "System.Data.SqlDbType.SmallDateTime", "dateTime", 1, false, false, CompareOperator.Equality},
				{"datetime", "System.DateTime", "System.Data.SqlDbType.DateTime", "dateTime", 1, false, false, CompareOperator.Equality},
				{"binary", "System.Byte()", "System.Data.SqlDbType.Binary", "base64Binary", 16777216, false, false, CompareOperator.NotComparable},
				{"varbinary", "System.Byte()", "System.Data.SqlDbType.VarBinary", "base64Binary", 16777216, false, false, CompareOperator.NotComparable},
				{"image", "System.Byte()", "System.Data.SqlDbType.Image", "base64Binary", 16777216, false, false, CompareOperator.NotComparable},
				{"uniqueidentifier", "System.String", "System.Data.SqlDbType.UniqueIdentifier", "string", 1, true, false, CompareOperator.NotComparable}
				};

			// The match ignores case because both the argument and each row's name are lowered, so
			// "NVarChar" finds the nvarchar row. A null argument throws NullReferenceException
			// here, before the table is searched.
			string LocalType = ConstructType.ToLower();

			// GetLength(0) is the row count, 23, so i runs from 0 to 22. The table's names are all
			// distinct, so at most one row can match.
			for (int i = 0; i <= mTypeMatrix.GetLength(0) - 1; i++)
			{	
				if (((string)mTypeMatrix[i, 0]).ToLower() == LocalType)
				{	
					// Stores the table's spelling, not the caller's, so passing "VARCHAR" stores
					// "varchar".
					mDBType = (string)mTypeMatrix[i, 0];
					mManagedType = (string)mTypeMatrix[i, 1];
					mMappingType = (string)mTypeMatrix[i, 2];
					mXMLType = (string)mTypeMatrix[i, 3];
					// Column 4 holds boxed int or double values, and Convert.ToDecimal accepts
					// both, whereas an unboxing cast to decimal would throw InvalidCastException
					// on either. For nvarchar the boxed 0.5 becomes 0.5m; for int the boxed 1
					// becomes 1m.
					mSizeRatio = Convert.ToDecimal(mTypeMatrix[i, 4]);
					// These unboxing casts succeed because these columns hold only bool and
					// CompareOperator values. For nvarchar they give DeclaresSize true,
					// DeclaresScaleAndPrecision false and CompareOperator.Like; for decimal they
					// give false, true and Equality.
					mDeclaresSize = (bool)mTypeMatrix[i, 5];
					mDeclaresScaleAndPrecision = (bool)mTypeMatrix[i, 6];
					mCompareOperator = (CompareOperator)mTypeMatrix[i, 7];
					// Stops at the first match. If the loop ends without one, no field is written
					// and the constructor returns without any error.
					return;
				}
			}//	END For 'DBTypes parse'		
		}//	END constructor
	}//	END Class
}//	END Namespace
