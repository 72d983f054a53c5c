/*
 * Tests of the core app helpers: the event aggregator and its delayed events, debouncing, polling,
 * the component registry, the dispose list, multi-value strings and argument checks.
 * Component.Initialized is static, so its count lives for the whole test run rather than for one
 * test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Fenrevel.Core.App;
using Xunit;

namespace Fenrevel.Tests
{
    public class CoreAppTests
    {
        private sealed class NumberEvent : DelayedPubSubEvent<int>
        {
        }

        [Fact]
        public void AggregatorSharesEventsAndDelayedEventsQueueUntilEnabled()
        {
            var aggregator = new EventAggregator();
            var received = new List<int>();
            // Each GetEvent<NumberEvent>() call is expected to return the same event object, so
            // this subscription sees what later calls publish.
            IDisposable subscription = aggregator.GetEvent<NumberEvent>().Subscribe(received.Add);
            // A delayed event that is not yet enabled queues the 1 instead of delivering it.
            aggregator.GetEvent<NumberEvent>().Publish(1);
            Assert.Empty(received);
            // Enable hands the queued 1 over first, so the list reads 1 then 2.
            aggregator.GetEvent<NumberEvent>().Enable();
            aggregator.GetEvent<NumberEvent>().Publish(2);
            subscription.Dispose();
            // After the subscription is disposed, 3 reaches no one and the list stays [1, 2].
            aggregator.GetEvent<NumberEvent>().Publish(3);
            Assert.Equal(new[] { 1, 2 }, received);
        }

        [Fact]
        public async System.Threading.Tasks.Task DebounceRunsOnlyTheLastAction()
        {
            var debounce = new DebounceTask(100);
            int ran = 0;
            // The second Delay replaces this pending action, so ran should end at 10, not 11.
            debounce.Delay(() => Interlocked.Add(ref ran, 1));
            debounce.Delay(() => Interlocked.Add(ref ran, 10));
            // This loop polls every 50 ms, for up to 5 s, until an action has run. The extra 200
            // ms after it would let a late first action show up as 11.
            for (var waited = 0; ran == 0 && waited < 5000; waited += 50)
            {
                await System.Threading.Tasks.Task.Delay(50);
            }
            await System.Threading.Tasks.Task.Delay(200);
            Assert.Equal(10, ran);

            // An action that failed does not stop the next one.
            var failed = false;
            debounce.Delay(() =>
            {
                failed = true;
                throw new InvalidOperationException();
            });
            // This waits until the throwing action has run, so the next Delay is queued after the
            // failure.
            for (var waited = 0; !failed && waited < 5000; waited += 50)
            {
                await System.Threading.Tasks.Task.Delay(50);
            }
            debounce.Delay(() => Interlocked.Add(ref ran, 100));
            // ran only moves from 10 to 110 if the debounce still runs actions after one of them
            // threw.
            for (var waited = 0; ran == 10 && waited < 5000; waited += 50)
            {
                await System.Threading.Tasks.Task.Delay(50);
            }
            Assert.Equal(110, ran);
        }

        [Fact]
        public void PollRepeatsUntilTheActionSaysStop()
        {
            int count = 0;
            // The action returns true for count 1 and 2 and false at 3 (3 < 3), so Wait returns
            // after exactly three runs.
            using var poll = Poll.Create(_ => ++count < 3, 10);
            poll.Wait();
            Assert.Equal(3, count);

            // An action that ends by observing the cancelled token does not make Dispose throw.
            using var started = new ManualResetEventSlim();
            // The action blocks on the token until Dispose cancels it and then throws
            // OperationCanceledException. started.Wait makes sure the action is running when
            // Dispose is called.
            var cancelled = Poll.Create(token =>
            {
                started.Set();
                token.WaitHandle.WaitOne();
                token.ThrowIfCancellationRequested();
                return true;
            }, 10);
            started.Wait();
            cancelled.Dispose();
        }

        private sealed class Plain
        {
        }

        private sealed class Component : IAppComponent
        {
            public static int Initialized;

            public Component(Plain plain)
            {
            }

            public void Initialize() => Initialized++;
        }

        private sealed class NoPublicConstructor
        {
            private NoPublicConstructor()
            {
            }
        }

        [Fact]
        public void ComponentsAreBuiltOnceTheirDependenciesAreRegistered()
        {
            var components = new AppComponents();
            // A type with only a private constructor is refused with ArgumentException when it is
            // added.
            Assert.Throws<ArgumentException>(() => components.Add<NoPublicConstructor>());
            // Component needs a Plain that is not registered yet, so building it waits and
            // Initialize is not called.
            components.Add<Component>();
            Assert.Equal(0, Component.Initialized);
            // Registering Plain completes Component's dependencies, so Component is built and
            // initialized exactly once.
            components.Add<Plain>();
            Assert.Equal(1, Component.Initialized);
        }

        [Fact]
        public void DisposeListDisposesLastAddedFirst()
        {
            var order = new List<int>();
            // The collection initializer adds an Action and Add takes an IDisposable. Dispose runs
            // them last added first, and a second Dispose adds nothing, so order stays [2, 1].
            var list = new DisposeList { () => order.Add(1) };
            list.Add(Disposable.Create(() => order.Add(2)));
            list.Dispose();
            list.Dispose();
            Assert.Equal(new[] { 2, 1 }, order);
        }

        [Fact]
        public void MultiValueStringEscapesSeparators()
        {
            // A value holding the separator, a backslash and an empty last value all come back
            // unchanged through FromString.
            var value = MultiValueString.Create("a|b", @"c\d").Append("");
            Assert.Equal(new[] { "a|b", @"c\d", "" }, MultiValueString.FromString(value).GetValues());
            // A default MultiValueString gives one empty value, not an empty list.
            Assert.Equal(new[] { "" }, default(MultiValueString).GetValues());
        }

        [Fact]
        public void ValidateNamesTheMissingArgument()
        {
            // The parameter name comes first and the checked value second, and the name becomes
            // ParamName.
            Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => Validate.NotNull("name", null)).ParamName);
        }
    }
}
