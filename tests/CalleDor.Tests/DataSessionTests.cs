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

    // A player's stats are looked up with the name as the query's parameter, not in its text: a name holding a quote
    // reaches the server as it is.
    [Fact]
    public void PlayerStatsQueryTakesTheNameAsAParameter()
    {
        Assert.Throws<PostgresException>(() => CalleDor.Statistics.PlayerSummary.LoadStats("O'Neil"));
        Assert.DoesNotContain("O'Neil", Persistence.DataSession.ActiveCommand.CommandText);
        Assert.Equal("O'Neil", Persistence.DataSession.ActiveCommand.Parameters[0].Value);
    }
}
