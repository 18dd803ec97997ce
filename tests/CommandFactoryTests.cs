/*
 * Checks that the command factory hands out each named command in its own Autofac lifetime scope.
 * That scope must end when an observable command signals a run, completes or fails, while a plain
 * command's scope stays open. Proxy commands must resolve the real command afresh for every run
 * and skip unregistered names and refused parameters. ScopeProbe, one per scope, shows which scope
 * a command came from and whether that scope ended.
 */
namespace Dordenor.Sdk.XF.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reactive.Subjects;
    using System.Windows.Input;
    using Autofac;
    using Dordenor.Sdk.Abstractions.Tiles;
    using Dordenor.Sdk.XF.Commands;
    using Dordenor.Sdk.XF.Tiles;
    using Xunit;

    public class CommandFactoryTests
    {
        /// <summary>
        /// Shared with every ObservableCommand through RegisterInstance, so each run's probe is
        /// recorded here in order.
        /// </summary>
        private readonly List<ScopeProbe> runs = new List<ScopeProbe>();
        private readonly IContainer container;

        public CommandFactoryTests()
        {
            var builder = new ContainerBuilder();
            builder.RegisterType<CommandFactory>().As<ICommandFactory>();
            builder.RegisterType<ProxyCommandFactory>().As<IProxyCommandFactory>();
            builder.RegisterType<ProxyCommand>();
            builder.RegisterType<ObservableCommand>().Named<ICommand>("observable");
            builder.RegisterType<PlainCommand>().Named<ICommand>("plain");
            // One probe per lifetime scope, so two commands share a probe only if they were
            // resolved in the same scope.
            builder.RegisterType<ScopeProbe>().InstancePerLifetimeScope();
            builder.RegisterInstance(this.runs);
            this.container = builder.Build();
        }

        [Fact]
        public void ObservableCommandComesBackInItsOwnScopeThatEndsWhenItCompletes()
        {
            var factory = this.container.Resolve<ICommandFactory>();
            var first = Assert.IsType<ObservableCommand>(factory.GetCommand("observable"));
            var second = Assert.IsType<ObservableCommand>(factory.GetCommand("observable"));

            // Only first signals, so only its scope ends; second, resolved in another scope, keeps
            // its probe open.
            first.Execute("a");

            Assert.True(first.Probe.IsDisposed);
            Assert.False(second.Probe.IsDisposed);
        }

        [Fact]
        public void ScopeAlsoEndsWhenTheObservableCompletesOrFails()
        {
            var factory = this.container.Resolve<ICommandFactory>();
            var completed = (ObservableCommand)factory.GetCommand("observable");
            var failed = (ObservableCommand)factory.GetCommand("observable");

            // Neither command runs; ending each subject alone must dispose that command's scope.
            completed.Runs.OnCompleted();
            failed.Runs.OnError(new InvalidOperationException());

            Assert.True(completed.Probe.IsDisposed);
            Assert.True(failed.Probe.IsDisposed);
        }

        [Fact]
        public void CommandThatIsNotObservableLeavesItsScopeOpenAndUnregisteredNameGivesNullAndEndsItsScope()
        {
            var factory = this.container.Resolve<ICommandFactory>();
            var ended = 0;
            // Counts the endings of every child scope the container begins from here on, including
            // the one opened for the missing name.
            this.container.ChildLifetimeScopeBeginning += (sender, args) => args.LifetimeScope.CurrentScopeEnding += (s, e) => ended++;
            var plain = Assert.IsType<PlainCommand>(factory.GetCommand("plain"));

            plain.Execute("a");

            Assert.False(plain.Probe.IsDisposed);
            Assert.Null(factory.GetCommand("missing"));
            // One ending in all: the plain command's scope stays open, and the scope begun for the
            // unknown name ends when null is returned.
            Assert.Equal(1, ended);
        }

        [Fact]
        public void ProxyRunsTheNamedCommandAnewWithEachParameter()
        {
            var proxy = this.container.Resolve<IProxyCommandFactory>().GetCommand("observable");

            // The proxy reports true even for null, though the real command would refuse it.
            Assert.True(proxy.CanExecute(null));
            proxy.Execute("Ann");
            proxy.Execute("Bob");

            Assert.Equal(new[] { "Ann", "Bob" }, this.runs.ConvertAll(run => run.Parameter));
            // Distinct probes show that each run got a fresh command in a new scope, and each
            // scope ended after its run's signal.
            Assert.NotSame(this.runs[0], this.runs[1]);
            Assert.All(this.runs, run => Assert.True(run.IsDisposed));
        }

        [Fact]
        public void ProxyRunsNothingForAnUnregisteredNameOrAParameterTheCommandRefuses()
        {
            var proxies = this.container.Resolve<IProxyCommandFactory>();

            proxies.GetCommand("missing").Execute("Ann");
            // PlainCommand.CanExecute refuses null, so the proxy skips Execute and nothing is
            // recorded.
            proxies.GetCommand("observable").Execute(null);

            Assert.Empty(this.runs);
        }

        public class ScopeProbe : IDisposable
        {
            public bool IsDisposed { get; private set; }

            public object Parameter { get; set; }

            public void Dispose()
                => this.IsDisposed = true;
        }

        public class PlainCommand : ICommand
        {
            public PlainCommand(ScopeProbe probe)
                => this.Probe = probe;

            public ScopeProbe Probe { get; }

            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }

            /// <summary>
            /// Null is the refused parameter that the proxy tests rely on.
            /// </summary>
            public bool CanExecute(object parameter)
                => parameter != null;

            public virtual void Execute(object parameter)
                => this.Probe.Parameter = parameter;
        }

        public class ObservableCommand : PlainCommand, IObservableCommand
        {
            private readonly List<ScopeProbe> runs;

            public ObservableCommand(ScopeProbe probe, List<ScopeProbe> runs)
                : base(probe)
                => this.runs = runs;

            public Subject<bool> Runs { get; } = new Subject<bool>();

            public IObservable<bool> Completed => this.Runs;

            public override void Execute(object parameter)
            {
                base.Execute(parameter);
                // The probe is recorded before the signal, so the list holds it even though the
                // signal ends its scope.
                this.runs.Add(this.Probe);
                this.Runs.OnNext(true);
            }
        }
    }
}
