/*
 * Minimal contract for a unit of work that is started by a parameterless Run call.
 */
namespace TaskContracts
{
	internal interface ITaskRunner
	{
		void Run();
	}
}
