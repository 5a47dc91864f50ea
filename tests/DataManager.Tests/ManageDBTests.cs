/*
 * Calls ManageDB methods directly against a fresh database, filled by raw SQL inserts, with no
 * window involved. The tests check that single-row lookups return null when nothing matches and
 * when more than one row matches, that each family lookup returns only locks of its lType for the
 * given complex, and that GetUser lists only users with no link to the given lock.
 */
using System.Linq;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class ManageDBTests
    {
        [Fact]
        public void LookupsReturnNullOnNoMatchAndOnSeveral()
        {
            Fresh();
            ManageDB db = new ManageDB();
            Sql("insert into Apt(aName) values('A'),('B'),('B')");
            Assert.Equal("A", db.GetApt("A").aName);
            Assert.Null(db.GetApt("C"));
            // Two rows are named "B", so the lookup gives null rather than either row.
            Assert.Null(db.GetApt("B"));
            Assert.Equal("admin", db.aGetPassOne().aName);
        }

        [Fact]
        public void FamilyLookupsFilterByType()
        {
            Fresh();
            ManageDB db = new ManageDB();
            // One lock for each lType from 0 to 7 on complex 1, plus a type-0 lock on complex 2.
            Sql("insert into Locks(aID,lSN,lType) values(1,'S0',0),(1,'S1',1),(1,'S2',2),(1,'S3',3),(1,'S4',4),(1,'S5',5),(1,'S6',6),(1,'S7',7),(2,'X0',0)");
            Assert.Equal(new[] { "S0" }, db.GetLocks_TB(1).Select(r => r.lSN));
            Assert.Equal(new[] { "S1" }, db.GetLocks_IT(1).Select(r => r.lSN));
            Assert.Equal(new[] { "S2" }, db.GetLocks_Exe(1).Select(r => r.lSN));
            Assert.Equal(new[] { "S3" }, db.GetLocks_LockIT(1).Select(r => r.lSN));
            Assert.Equal(new[] { "S4" }, db.GetLocks_TR(1).Select(r => r.lSN));
            Assert.Equal(new[] { "S5" }, db.GetLocks_Ele(1).Select(r => r.lSN));
            Assert.Equal(new[] { "S6" }, db.GetLocks_IM(1).Select(r => r.lSN));
            Assert.Equal(new[] { "S7" }, db.GetLocks_E5000(1).Select(r => r.lSN));
            // Without a complex argument the TB lookup spans complexes, so both type-0 locks
            // count.
            Assert.Equal(2, db.GetLocks_TB().Count);
            Assert.Equal("S0", db.GetLocks(1, "S0", 0).lSN);
            // A serial that exists under another type gives null.
            Assert.Null(db.GetLocks(1, "S0", 1));
        }

        [Fact]
        public void GetUserForLockLeavesOutLinkedUsers()
        {
            Fresh();
            ManageDB db = new ManageDB();
            Sql("insert into Users(uIDM) values('01'),('02'),('03')");
            // Users 1 and 3 are linked to lock 5 and user 2 only to lock 6, so only user 2 is free
            // for lock 5.
            Sql("insert into UserLinkLock(uID,lID,ullType) values(1,5,'1'),(3,5,'1'),(2,6,'1')");
            Assert.Equal(new[] { "02" }, db.GetUser(5).Select(u => u.uIDM));
            // The user was inserted without a name, so uName comes back null.
            Assert.Null(db.GetUser(5).Single().uName);
        }
    }
}
