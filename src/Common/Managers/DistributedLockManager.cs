using MileTia.Common.Interfaces;
using RedLockNet;

namespace MileTia.Common.Managers;

/// <summary>
/// Takes RedLocks from the caller's factory (a RedLockFactory over its Redis). The lock is held
/// until disposed, or for at most the expiry; a lock not acquired within the wait throws, so a
/// caller never runs without it.
/// </summary>
public class DistributedLockManager(IDistributedLockFactory lockFactory) : IDistributedLockManager
{
    private static readonly TimeSpan Expiry = TimeSpan.FromSeconds(30);
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);
    private static readonly TimeSpan Retry = TimeSpan.FromMilliseconds(200);

    private readonly IDistributedLockFactory lockFactory = lockFactory;

    public async Task<IRedLock> CreateLockAsync(string resource)
    {
        var redLock = await lockFactory.CreateLockAsync(resource, Expiry, Wait, Retry);

        if (!redLock.IsAcquired)
        {
            redLock.Dispose();
            throw new TimeoutException($"Lock on {resource} not acquired: {redLock.Status}");
        }

        return redLock;
    }
}
