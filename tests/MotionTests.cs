// Motion and helper classes stepped frame by frame on the engine stand-in, as the game runs them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dalvinex;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the followers, the builtin followers and the helper classes against values traced frame
/// by frame. Every test first advances time with EngineLoop.RunFrame and then calls the code under
/// test, so the Time values those calls read belong to that frame. Time.timeScale is global, so
/// each test that sets it to zero restores it to 1 in a finally block; otherwise every later test
/// would run paused. Created GameObjects are destroyed, and the log handler is removed, in finally
/// blocks for the same reason.
/// </summary>
public class MotionTests
{
    /// <summary>
    /// 60 frames make one second, so a velocity of 60 units per second moves exactly one unit per
    /// frame, which the idle test relies on.
    /// </summary>
    const float Frame = 1 / 60f;

    /// <summary>
    /// Compares by distance. Vector2 arguments convert implicitly with z = 0.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual, float tolerance)
    {
        Assert.True((expected - actual).magnitude <= tolerance,
            $"expected ({expected.x:F4}, {expected.y:F4}, {expected.z:F4}), got ({actual.x:F4}, {actual.y:F4}, {actual.z:F4})");
    }

    [Theory]
    [InlineData(false, 10f, 0.5f)]
    [InlineData(true, 0.5f, 10f)]
    public void Followers_ApproachTheTarget_AngleTheShortWay(bool isPD, float p, float d)
    {
        // The two cases swap p and d and flip isPD. Each must settle within 120 frames (two
        // seconds).
        var follow = new Follow(p, d, 0, isPD);
        var follow2 = new Follow2(p, d, Vector2.zero, isPD);
        var follow3 = new Follow3(p, d, Vector3.zero, isPD);
        // Starts at 350 and aims at 10. The short way is +20 through 360, so the value ends near
        // 370 rather than wrapping back to 10, as the assertion on angle.Current checks.
        var angle = new FollowAngle(p, d, 350, isPD);
        for (int i = 0; i < 120; i++)
        {
            EngineLoop.RunFrame(Frame);
            follow.GetNext(1);
            follow2.GetNext(new Vector2(3, -4));
            follow3.GetNext(new Vector3(1, 2, 3));
            // On the first frame the angle must already rise above 350; the long way down toward
            // 10 would fail here.
            float a = angle.GetNext(10);
            if (i == 0)
                Assert.True(a > 350, "350 to 10 turns up through 360, got " + a);
        }
        Assert.Equal(1f, follow.Current, 0.01f);
        Near(new Vector2(3, -4), follow2.Current, 0.05f);
        Near(new Vector3(1, 2, 3), follow3.Current, 0.05f);
        Assert.Equal(370f, angle.Current, 0.2f);
    }

    [Theory]
    [InlineData(5f, 1f)]
    [InlineData(-4f, 0f)]
    public void Follow_TimeIndependent_HoldsZeroToOneAndCancelsOutwardVelocity(float target, float bound)
    {
        // Starts at 0.5. Target 5 lies above 1 and target -4 lies below 0, so the value is pushed
        // onto bound 1 or bound 0.
        var follow = new Follow(10, 0.5f, 0.5f) { IsTimeIndependent = true };
        for (int i = 0; i < 30; i++)
        {
            EngineLoop.RunFrame(Frame);
            // Checked on each of the 30 frames, not only at the end.
            Assert.InRange(follow.GetNext(target), 0f, 1f);
        }
        Assert.Equal(bound, follow.Current);
        Assert.Equal(0f, follow.Velocity);
        // With the outward velocity gone, the value leaves the bound at once when the target comes back inside.
        EngineLoop.RunFrame(Frame);
        float next = follow.GetNext(0.5f);
        Assert.True(next > 0f && next < 1f, "stuck on the bound: " + next);
    }

    [Fact]
    public void GetNextIdle_CoastsOnTheVelocity()
    {
        // Two idle frames of 1/60 s at 60 units/s add 2: 2 + 2 = 4. Likewise (1,1) + (2,-4) =
        // (3,-3), (1,1,1) + (2,0,-2) = (3,1,-1), and 359 + 2 = 361, with no wrap to 1. The
        // velocity stays 60, so coasting does not damp it.
        var follow = new Follow(10, 0.5f, 2) { Velocity = 60 };
        var follow2 = new Follow2(10, 0.5f, new Vector2(1, 1)) { Velocity = new Vector2(60, -120) };
        var follow3 = new Follow3(10, 0.5f, Vector3.one) { Velocity = new Vector3(60, 0, -60) };
        var angle = new FollowAngle(10, 0.5f, 359) { Velocity = 60 };
        for (int i = 0; i < 2; i++)
        {
            EngineLoop.RunFrame(Frame);
            follow.GetNextIdle();
            follow2.GetNextIdle();
            follow3.GetNextIdle();
            angle.GetNextIdle();
        }
        Assert.Equal(4f, follow.Current, 1e-4f);
        Near(new Vector2(3, -3), follow2.Current, 1e-4f);
        Near(new Vector3(3, 1, -1), follow3.Current, 1e-4f);
        Assert.Equal(361f, angle.Current, 1e-3f);
        Assert.Equal(60f, follow.Velocity);
    }

    [Theory]
    [InlineData(false, false, 0f, 10f, 10f)]
    [InlineData(true, false, 350f, 10f, 370f)]
    [InlineData(false, true, 0f, 10f, 10f)]
    public void BuiltinFollow_ReachesTargetWithinFewResponseTimesWithoutPassing(bool isAngle, bool unscaled, float start, float target, float end)
    {
        // On unscaled time it moves even with the game paused.
        Time.timeScale = unscaled ? 0f : 1f;
        try
        {
            // 0.25 is the response time. 15 frames of 1/60 s equal one response time, and the 75
            // frames give five.
            var follow = new BuiltinFollow(0.25f, isAngle) { Current = start, UseUnscaledTime = unscaled };
            float previous = start;
            for (int i = 1; i <= 75; i++)
            {
                EngineLoop.RunFrame(Frame);
                float value = follow.GetNext(target);
                // The range runs from the previous value to the end value, so the value must never
                // move backward or pass the target.
                Assert.InRange(value, previous, end);
                previous = value;
                if (i == 15)
                    Assert.True((value - start) / (end - start) > 0.5f, "most of the way after one responseTime, got " + value);
            }
            Assert.Equal(end, follow.Current, 0.05f);
        }
        finally
        {
            Time.timeScale = 1f;
        }
    }

    [Fact]
    public void BuiltinFollow2And3_ReachTargetWithoutPassing()
    {
        var follow2 = new BuiltinFollow2(0.25f);
        var follow3 = new BuiltinFollow3(0.25f);
        // Converted to Vector3, target2 is (3,4,0) with length 5. target3 has length sqrt(1+4+4) =
        // 3. These lengths seed the distance checks.
        Vector3 target2 = new Vector2(3, 4), target3 = new Vector3(1, 2, -2);
        float distance2 = 5, distance3 = 3;
        for (int i = 0; i < 75; i++)
        {
            EngineLoop.RunFrame(Frame);
            Vector3 c2 = follow2.GetNext(target2), c3 = follow3.GetNext(target3);
            // A negative or zero dot product means the value has not crossed the plane through the
            // target that is perpendicular to the target direction.
            Assert.True(Vector3.Dot(target2, c2 - target2) <= 0 && Vector3.Dot(target3, c3 - target3) <= 0, "passed the target");
            // Each frame's distance must not exceed the previous frame's distance.
            Assert.True(Vector3.Distance(c2, target2) <= distance2 && Vector3.Distance(c3, target3) <= distance3, "moved away");
            distance2 = Vector3.Distance(c2, target2);
            distance3 = Vector3.Distance(c3, target3);
        }
        Near(target2, follow2.Current, 0.05f);
        Near(target3, follow3.Current, 0.05f);
    }

    [Fact]
    public void BuiltinFollowers_KeepTheirStateOnAPausedFrame()
    {
        var follow = new BuiltinFollow(0.25f);
        var follow2 = new BuiltinFollow2(0.25f);
        var follow3 = new BuiltinFollow3(0.25f);
        for (int i = 0; i < 5; i++)
        {
            EngineLoop.RunFrame(Frame);
            follow.GetNext(10);
            follow2.GetNext(new Vector2(3, 4));
            follow3.GetNext(new Vector3(1, 2, -2));
        }
        // Item2 is follow.Velocity. It is asserted nonzero below, so the equality shows the paused
        // frame froze a moving follower, not one that had already stopped.
        var before = (follow.Current, follow.Velocity, follow2.Current, follow2.Velocity, follow3.Current, follow3.Velocity);
        Time.timeScale = 0f;
        try
        {
            // With timeScale at 0 the frame's scaled deltaTime is zero.
            EngineLoop.RunFrame(Frame);
            follow.GetNext(10);
            follow2.GetNext(new Vector2(3, 4));
            follow3.GetNext(new Vector3(1, 2, -2));
        }
        finally
        {
            Time.timeScale = 1f;
        }
        Assert.NotEqual(0f, before.Item2);
        Assert.Equal(before, (follow.Current, follow.Velocity, follow2.Current, follow2.Velocity, follow3.Current, follow3.Velocity));
    }

    [Fact]
    public void GetEnumArray_ListsTheValues_AndThrowsForANonEnum()
    {
        // LerpType's values are expected in declaration order. int is not an enum, so it throws.
        Assert.Equal(new[] { LerpType.QuadraticInOut, LerpType.QuadraticOut }, Util.GetEnumArray<LerpType>());
        Assert.Throws<ArgumentException>(() => Util.GetEnumArray<int>());
    }

    [Theory]
    [InlineData("QuadraticOut", true, LerpType.QuadraticOut)]
    [InlineData("1", false, LerpType.QuadraticInOut)]
    [InlineData("quadraticOut", false, LerpType.QuadraticInOut)]
    public void TryParse_AcceptsDefinedNamesOnly(string text, bool parsed, LerpType expected)
    {
        Assert.Equal(parsed, Util.TryParse(text, out LerpType value));
        Assert.Equal(expected, value);
    }

    [Fact]
    public void Shuffle_KeepsEveryElement()
    {
        var original = Enumerable.Range(0, 8).ToList();
        var list = new List<int>(original);
        bool moved = false;
        for (int i = 0; i < 20; i++)
        {
            CollectionsUtil.Shuffle(list);
            // Sorting the list gives back the original, so no element was lost or duplicated.
            Assert.Equal(original, list.OrderBy(x => x));
            // An 8-element shuffle returns the same order with chance 1/40320, so 20 shuffles that
            // never move anything would point to a shuffle that does nothing.
            moved |= !list.SequenceEqual(original);
        }
        Assert.True(moved, "never changed the order");
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void TransformRotator_AdjustTurnsAFractionOfTheEuler(bool throughKinematicBody)
    {
        var parent = new GameObject("parent");
        var child = new GameObject("child");
        try
        {
            parent.transform.rotation = Quaternion.Euler(30, 0, 0);
            child.transform.SetParent(parent.transform, false);
            if (throughKinematicBody)
                child.AddComponent<Rigidbody>().isKinematic = true;
            var rotator = new TransformRotator();
            // Set as the engine's deserializer sets a [SerializeField] of a [Serializable] class.
            typeof(TransformRotator).GetField("transform", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rotator, child.transform);
            typeof(TransformRotator).GetField("rotationEuler", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rotator, new Vector3(0, 90, 0));
            rotator.Initialize(throughKinematicBody);
            // Half of the 90° Y euler is 45° about Y. This turns forward (0,0,1) into (sin 45°, 0,
            // cos 45°) = (h, 0, h) and leaves up unchanged. The parent's 30° X tilt does not enter
            // localRotation.
            rotator.Adjust(0.5f);
            // 45 degrees about Y turns forward halfway to the right.
            float h = (float)Math.Sqrt(0.5);
            Near(new Vector3(h, 0, h), child.transform.localRotation * Vector3.forward, 1e-4f);
            Near(new Vector3(0, 1, 0), child.transform.localRotation * new Vector3(0, 1, 0), 1e-4f);
        }
        finally
        {
            UnityEngine.Object.Destroy(child);
            UnityEngine.Object.Destroy(parent);
        }
    }

    /// <summary>A caller's animation: it records t at each step.</summary>
    class Sweep : BaseCoroutineAnimation
    {
        public readonly List<float> steps = new List<float>();

        /// <summary>
        /// With this value, t rises by deltaTime / 0.5 each step.
        /// </summary>
        public Sweep() { animationTime = 0.5f; }

        protected override void IncrementMainTransition() { steps.Add(t); }
    }

    [Fact]
    public void BaseCoroutineAnimation_RunsAsACoroutineUntilItStopsPlaying()
    {
        // The MonoBehaviour component hosts the coroutine.
        var host = new GameObject("host", typeof(MonoBehaviour));
        try
        {
            var sweep = new Sweep();
            sweep.Initialize();
            sweep.InitializeTransition();
            host.GetComponent<MonoBehaviour>().StartCoroutine(sweep);
            int frames = 0;
            // Capped at 100 frames, so an animation that never stops fails the test instead of
            // hanging it.
            for (; sweep.IsPlaying && frames < 100; frames++)
                EngineLoop.RunFrame(Frame);
            Assert.False(sweep.IsPlaying);
            // About animationTime (0.5 s) of frames, t rising by deltaTime / animationTime up past 1.
            Assert.InRange(frames, 30, 34);
            // The first step is (1/60) / 0.5 = 1/30. About 30 steps reach 1, and the 30 to 34
            // range allows for float rounding and for the frame on which the coroutine starts.
            Assert.Equal(1 / 30f, sweep.steps[0], 1e-5f);
            Assert.True(sweep.steps.Last() >= 1f);
            // The recorded steps must already be in sorted order, so t never decreases.
            Assert.Equal(sweep.steps.OrderBy(x => x), sweep.steps);
        }
        finally
        {
            UnityEngine.Object.Destroy(host);
        }
    }

    [Fact]
    public void GetStateWeight_IsOneOutsideATransition_TForTheTargetAndOneMinusTForTheOther()
    {
        var go = new GameObject("animated", typeof(Animator));
        try
        {
            var animator = go.GetComponent<Animator>();
            AnimatorStateInfo from = new AnimatorStateInfo(11), to = new AnimatorStateInfo(22);
            // Before any transition is set, the current state has full weight.
            Assert.Equal(1f, AnimatorUtil.GetStateWeight(animator, from, 0));
            // At transition progress 0.3 the target state weighs 0.3 and the source state weighs 1
            // - 0.3 = 0.7.
            animator.SetTransition(0, to, new AnimatorTransitionInfo(0.3f));
            Assert.Equal(0.3f, AnimatorUtil.GetStateWeight(animator, to, 0), 1e-6f);
            Assert.Equal(0.7f, AnimatorUtil.GetStateWeight(animator, from, 0), 1e-6f);
        }
        finally
        {
            UnityEngine.Object.Destroy(go);
        }
    }

    [Fact]
    public void CentralizedStopwatch_SharesOneWatchByName_AndResetLogsWhenAsked()
    {
        var logs = new List<string>();
        Application.LogCallback onLog = (condition, stackTrace, type) => logs.Add(condition);
        Application.logMessageReceived += onLog;
        try
        {
            var first = CentralizedStopwatch.Start("MotionTests.watch");
            first.Dispose();
            var second = CentralizedStopwatch.Start("MotionTests.watch");
            // The same name returns the same instance. Disposing the first handle does not keep
            // the second Start from running the watch.
            Assert.Same(first, second);
            Assert.True(second.Stopwatch.IsRunning);
            // Passing false clears and stops the watch without logging.
            CentralizedStopwatch.Reset("MotionTests.watch", false);
            Assert.Empty(logs);
            Assert.False(second.Stopwatch.IsRunning);
            Assert.Equal(TimeSpan.Zero, second.Stopwatch.Elapsed);
            CentralizedStopwatch.Reset("MotionTests.watch", true);
            // Passing true logs the name and the elapsed value, which is 0 because the watch was
            // just cleared.
            Assert.Equal(new[] { "MotionTests.watch: 0" }, logs);
        }
        finally
        {
            Application.logMessageReceived -= onLog;
        }
    }

    [Fact]
    public void TransformLocation_ReadsTheTransformLive()
    {
        var go = new GameObject("located");
        try
        {
            var location = new TransformLocation(go.transform);
            // A fresh transform faces (0,0,1).
            Near(Vector3.forward, location.Forward, 1e-5f);
            // The transform is changed after the location was made. Matching values afterwards
            // show the location reads the transform each time rather than holding copies.
            go.transform.SetPositionAndRotation(new Vector3(1, 2, 3), Quaternion.Euler(0, 90, 0));
            Near(new Vector3(1, 2, 3), location.Position, 1e-5f);
            Assert.True(location.Rotation == Quaternion.Euler(0, 90, 0));
            // A 90° turn about Y turns forward into (1,0,0).
            Near(new Vector3(1, 0, 0), location.Forward, 1e-5f);
        }
        finally
        {
            UnityEngine.Object.Destroy(go);
        }
    }

    [Fact]
    public void TimeUtil_GivesTheFrameTime_OrInfinityAndEpsilonOnAPausedFrame()
    {
        EngineLoop.RunFrame(Frame);
        // On a running frame both properties equal the frame's deltaTime.
        Assert.Equal(Frame, TimeUtil.InfinityOrDeltaTime);
        Assert.Equal(Frame, TimeUtil.EpsilonOrDeltaTime);
        Time.timeScale = 0f;
        try
        {
            EngineLoop.RunFrame(Frame);
            // With deltaTime zero they return positive infinity and float.Epsilon instead.
            Assert.Equal(float.PositiveInfinity, TimeUtil.InfinityOrDeltaTime);
            Assert.Equal(float.Epsilon, TimeUtil.EpsilonOrDeltaTime);
        }
        finally
        {
            Time.timeScale = 1f;
        }
    }
}
