using RedLockNet;

namespace MileTia.Common.Interfaces;

/// <summary>
/// Takes a lock on a resource that holds across processes until the lock is disposed.
/// </summary>
public interface IDistributedLockManager
{
    Task<IRedLock> CreateLockAsync(string resource);
}
