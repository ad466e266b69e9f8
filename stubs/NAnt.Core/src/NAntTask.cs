// Stand-in for NAnt.Core (part 016): the <nant> task, here running a target of the current
// project; only what this project uses (it serves as a base class of a build task).
namespace NAnt.Core.Tasks
{
    using NAnt.Core.Attributes;

    [TaskName("nant")]
    public class NAntTask : Task
    {
        [TaskAttribute("target")]
        public string DefaultTarget { get; set; }

        protected override void ExecuteTask()
        {
            Project.Execute(DefaultTarget);
        }
    }
}
