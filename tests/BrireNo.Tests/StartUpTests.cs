using System.Linq;
using BrireNo.classes;
using Xunit;

namespace BrireNo.Tests
{
    public class StartUpTests : ProgramTest
    {
        [Fact]
        public void StartUpLoadsTheNotesOfTheDataFolder()
        {
            Start();
            NewNote().makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);

            Start();

            HusenData parent = BrireNoConfigData.RootHusen.ChildHusen.Single();
            HusenData child = parent.ChildHusen.Single();
            Assert.Equal(new[] { 1, 2 }, new[] { parent.Key, child.Key });
            Assert.Same(parent, child.ParentHusen);
            Assert.NotNull(child.HusenForm);
        }

        [Fact]
        public void TrashedKeyIsNotGivenToANewNote()
        {
            Start();
            NewNote();
            HusenData trashed = NewNote();
            BrireNoConfigData.RootHusen.ChildHusen.Remove(trashed);
            BrireNoConfigData.RootHusen.SaveXML();
            BrireNoConfigData.Trash.ChildHusen.Add(trashed);
            BrireNoConfigData.Trash.SaveXML();

            Start();

            Assert.Equal(3, BrireNoConfigData.getNextHusenKey());
        }
    }
}
