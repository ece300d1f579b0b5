/*
 * Checks that a RefHandle takes a target once, refuses any second assignment even of the same
 * object, and drops the target on Dispose.
 */
using System;
using Unity.Media;
using Xunit;

public class RefHandleTests
{
	[Fact]
	public void TargetIsSetOnceAndClearedByDispose()
	{
		var handle = new RefHandle<object>();
		var target = new object();
		Assert.False(handle.IsCreated);

		handle.Target = target;
		Assert.True(handle.IsCreated);
		Assert.Same(target, handle.Target);
		Assert.Throws<Exception>(() => handle.Target = target);
		Assert.Throws<Exception>(() => handle.Target = new object());

		handle.Dispose();
		Assert.False(handle.IsCreated);
		Assert.Null(handle.Target);
	}
}
