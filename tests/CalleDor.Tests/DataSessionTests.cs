// The plug-in's queries go to the PostgreSQL server the PG* settings point at (CI: 127.0.0.1:5432). The query text is
// the stand-in's placeholder of a hidden string, so the server answers with a syntax error: it was reached and ran it.
using DataAccess;
using Npgsql;
using Xunit;

public class DataSessionTests
{
    [Fact]
    public void QueryReachesTheConfiguredServer()
    {
        PostgresException error = Assert.Throws<PostgresException>(() => DatabaseQuery.LoadValue("Hero"));
        Assert.Equal("42601", error.SqlState);
    }
}
