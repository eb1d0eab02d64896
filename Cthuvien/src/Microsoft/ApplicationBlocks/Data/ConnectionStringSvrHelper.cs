/*
 * Declares enumerations for a connection string's cache state, for connection ownership and for
 * database server type.
 */
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.OleDb;

namespace Microsoft.ApplicationBlocks.Data
{
	public enum ConnectionStringCacheState
	{
		isOracle,
		isSqlServer,
		isNotCached
	}

	public enum DbConnectionOwnership
	{
		Internal,
		External
	}

	public enum DbSvrType
	{
		dbSQL,
		dbORA,
		dbDB2,
		dbUNKNOWN
	}
}
