/*
 * Wires MediatR, InMemoryBus and a per-scope DomainNotificationHandler the way a caller of the
 * library does, then checks how commands and events move through them. The event store, the unit
 * of work and both RenamedEvent handlers append to one shared Journal, so each test can assert the
 * exact order of saving, publishing and committing. RenameCommandHandler validates, may add an
 * error notification, raises RenamedEvent and commits. xUnit builds a new BusTests for each test,
 * so every test starts with an empty journal and a fresh scope.
 */
using FluentValidation;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using valdaRia.Domain.Core.Bus;
using valdaRia.Domain.Core.Commands;
using valdaRia.Domain.Core.Events;
using valdaRia.Domain.Core.Interfaces;
using valdaRia.Domain.Core.Notifications;

namespace valdaRia.Domain.Core.Tests;

/// <summary>
/// Runs commands and events through the wiring an API built on the library uses; the command,
/// its handler, the event store and the unit of work are the caller's part, written here.
/// </summary>
public class BusTests
{
    /// <summary>
    /// A named subclass of List&lt;string&gt; gives the journal its own type, so it can be
    /// registered as a singleton and injected by constructor into the handlers below.
    /// </summary>
    public class Journal : List<string>
    {
    }

    public class RenameCommand : Command
    {
        public string? Name { get; init; }
        /// <summary>
        /// When set, the handler adds it as a notification after validation passes, which makes the
        /// later commit fail.
        /// </summary>
        public string? Error { get; init; }

        public override bool IsValid()
        {
            ValidationResult = new RenameValidator().Validate(this);
            return ValidationResult.IsValid;
        }
    }

    public class RenameValidator : AbstractValidator<RenameCommand>
    {
        public RenameValidator()
        {
            // Both rules run on the same value: "" yields both messages, "Acme" (4 characters)
            // passes, and "Acmeco" (6) fails only the length rule.
            RuleFor(x => x.Name).NotEmpty().WithMessage("Name is required.")
                .Length(2, 5).WithMessage("Name must be 2 to 5 characters.");
        }
    }

    public class RenamedEvent : Event
    {
        public RenamedEvent(string name) : base(EventTypes.Success)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class RenameCommandHandler : CommandHandler, IRequestHandler<RenameCommand, bool>
    {
        public RenameCommandHandler(IUnitOfWork uow, IMediatorHandler bus, IDomainNotificationHandler notifications)
            : base(uow, bus, notifications)
        {
        }

        /// <summary>
        /// Even with Error set, the event is still raised and Commit is still called; Commit then
        /// finds the pending notification and returns false.
        /// </summary>
        public async Task<bool> Handle(RenameCommand request, CancellationToken cancellationToken)
        {
            if (!request.IsValid())
            {
                NotifyValidationErrors(request);
                return false;
            }
            if (request.Error != null)
            {
                NotifyError("Rename", request.Error);
            }
            // IsValid has already rejected a null or empty Name, so the ! holds here.
            await Bus.RaiseEvent(new RenamedEvent(request.Name!));
            return await Commit();
        }
    }

    public class FirstRenamedHandler(Journal journal) : INotificationHandler<RenamedEvent>
    {
        public Task Handle(RenamedEvent notification, CancellationToken cancellationToken)
        {
            journal.Add("first published " + notification.Name);
            return Task.CompletedTask;
        }
    }

    public class SecondRenamedHandler(Journal journal) : INotificationHandler<RenamedEvent>
    {
        public Task Handle(RenamedEvent notification, CancellationToken cancellationToken)
        {
            journal.Add("second published " + notification.Name);
            return Task.CompletedTask;
        }
    }

    public class EventStore(Journal journal) : IEventStore
    {
        /// <summary>
        /// A test sets this to make Save throw before writing, showing that a failed save stops
        /// publishing.
        /// </summary>
        public bool Fail { get; set; }

        public Task Save<T>(T theEvent) where T : Event
        {
            if (Fail)
            {
                throw new InvalidOperationException("store down");
            }
            journal.Add("saved " + theEvent.MessageType);
            return Task.CompletedTask;
        }
    }

    public class UnitOfWork(Journal journal) : IUnitOfWork
    {
        /// <summary>
        /// A test sets this to false to see how the base class reacts when the unit of work refuses
        /// the commit.
        /// </summary>
        public bool Result { get; set; } = true;

        public Task<bool> Commit()
        {
            journal.Add("commit");
            return Task.FromResult(Result);
        }

        public void ClearChangeTracker<T>(T entity)
        {
            journal.Add("clear " + entity);
        }
    }

    private readonly Journal journal = new();
    private readonly EventStore store;
    private readonly UnitOfWork uow;
    private readonly IServiceScope scope;

    public BusTests()
    {
        store = new EventStore(journal);
        uow = new UnitOfWork(journal);
        var services = new ServiceCollection();
        // Scanning the test assembly registers RenameCommandHandler and both RenamedEvent
        // handlers; DomainNotificationHandler is registered by hand below.
        services.AddMediatR(cfg => cfg.RegisterServicesFromAssemblyContaining<BusTests>());
        services.AddSingleton(journal);
        // The store and unit of work are registered as these exact instances, so a test can flip
        // Fail or Result on them.
        services.AddSingleton<IEventStore>(store);
        services.AddSingleton<IUnitOfWork>(uow);
        services.AddScoped<IMediatorHandler, InMemoryBus>();
        services.AddScoped<DomainNotificationHandler>();
        // This line and the next resolve to the one scoped DomainNotificationHandler, so the
        // command handler and the assertions see the same notifications.
        services.AddScoped<IDomainNotificationHandler>(sp => sp.GetRequiredService<DomainNotificationHandler>());
        services.AddScoped<INotificationHandler<DomainNotification>>(sp => sp.GetRequiredService<DomainNotificationHandler>());
        // One scope per test: Bus and Notifications resolve from it on each access and get the
        // same scoped instances every time.
        scope = services.BuildServiceProvider().CreateScope();
    }

    private IMediatorHandler Bus => scope.ServiceProvider.GetRequiredService<IMediatorHandler>();

    private DomainNotificationHandler Notifications => scope.ServiceProvider.GetRequiredService<DomainNotificationHandler>();

    [Fact]
    public async Task SendCommand_ReturnsWhatTheHandlerReturns()
    {
        Assert.True(await Bus.SendCommand(new RenameCommand { Name = "Acme" }));
        // Expected order: the event is saved, then each RenamedEvent handler runs, then the
        // commit.
        Assert.Equal(["saved RenamedEvent", "first published Acme", "second published Acme", "commit"], journal);

        Assert.False(await Bus.SendCommand(new RenameCommand { Name = "" }));
    }

    [Fact]
    public async Task RaiseEvent_SavesThenPublishesToEveryHandler()
    {
        await Bus.RaiseEvent(new RenamedEvent("Acme"));
        Assert.Equal(["saved RenamedEvent", "first published Acme", "second published Acme"], journal);
    }

    [Fact]
    public async Task RaiseEvent_PublishesADomainNotificationWithoutSavingIt()
    {
        // A DomainNotification skips the event store, as the empty journal shows, yet still
        // reaches the notification handler.
        await Bus.RaiseEvent(new DomainNotification("Name", "bad"));
        Assert.Empty(journal);
        Assert.Equal("bad", Assert.Single(Notifications.GetNotifications()).Value);
    }

    [Fact]
    public async Task RaiseEvent_PublishesNothingWhenTheSaveThrows()
    {
        store.Fail = true;
        // The store's exception propagates out of RaiseEvent and no handler runs.
        await Assert.ThrowsAsync<InvalidOperationException>(() => Bus.RaiseEvent(new RenamedEvent("Acme")));
        Assert.Empty(journal);
    }

    [Fact]
    public async Task CommandHandler_NotifiesEachValidationFailureUnderTheMessageType()
    {
        Assert.False(await Bus.SendCommand(new RenameCommand { Name = "" }));

        var byKey = Notifications.GetNotificationsByKey();
        // The key is the command's MessageType, and the two messages keep the validator's rule
        // order.
        Assert.Equal(["Name is required.", "Name must be 2 to 5 characters."], byKey["RenameCommand"]);
        Assert.Empty(journal);
    }

    [Fact]
    public async Task CommandHandler_CommitWithPendingNotificationsFailsAndClearsThem()
    {
        // The error notification is pending at commit time, so Commit returns false without
        // calling the unit of work and clears the notifications.
        Assert.False(await Bus.SendCommand(new RenameCommand { Name = "Acme", Error = "taken" }));

        Assert.DoesNotContain("commit", journal);
        Assert.False(Notifications.HasNotifications());
    }

    [Fact]
    public async Task CommandHandler_CommitThatTheUnitOfWorkRefusesRaisesOneNotification()
    {
        uow.Result = false;
        // The unit of work is called and returns false, after which exactly one notification,
        // keyed Commit, is pending.
        Assert.False(await Bus.SendCommand(new RenameCommand { Name = "Acme" }));

        Assert.Contains("commit", journal);
        var notification = Assert.Single(Notifications.GetNotifications());
        Assert.Equal("Commit", notification.Key);
    }

    [Fact]
    public void CommandHandler_ClearChangeTrackerHandsOnToTheUnitOfWork()
    {
        // MediatR's handler interface yields the RenameCommandHandler; the cast reaches the base
        // class's ClearChangeTracker, which passes the entity to the unit of work.
        var handler = (CommandHandler)scope.ServiceProvider.GetRequiredService<IRequestHandler<RenameCommand, bool>>();
        handler.ClearChangeTracker("entity");
        Assert.Equal(["clear entity"], journal);
    }

    [Fact]
    public async Task DomainNotificationHandler_GroupsByKeyInOrderUntilClearedOrDisposed()
    {
        var handler = new DomainNotificationHandler();
        await handler.Handle(new DomainNotification("A", "1"), default);
        await handler.Handle(new DomainNotification("B", "2"), default);
        await handler.Handle(new DomainNotification("A", "3"), default);

        var byKey = handler.GetNotificationsByKey();
        // Keys keep first-seen order and each key's values keep arrival order, so A holds 1 then
        // 3.
        Assert.Equal(["A", "B"], byKey.Keys);
        Assert.Equal(["1", "3"], byKey["A"]);

        handler.Clear();
        Assert.False(handler.HasNotifications());

        await handler.Handle(new DomainNotification("A", "4"), default);
        handler.Dispose();
        Assert.False(handler.HasNotifications());
    }

    [Fact]
    public void Messages_TimestampsAndTypes()
    {
        var command = new RenameCommand();
        Assert.Equal("RenameCommand", command.MessageType);
        // Command timestamps run seven hours ahead of UTC, allowing a minute either way, unlike
        // the UTC Event timestamps checked below.
        Assert.InRange(command.Timestamp - DateTime.UtcNow, TimeSpan.FromHours(7) - TimeSpan.FromMinutes(1), TimeSpan.FromHours(7) + TimeSpan.FromMinutes(1));

        var renamed = new RenamedEvent("Acme");
        Assert.Equal("RenamedEvent", renamed.MessageType);
        Assert.Equal(EventTypes.Success, renamed.EventType);
        Assert.Equal(DateTimeKind.Utc, renamed.Timestamp.Kind);
        Assert.InRange(DateTime.UtcNow - renamed.Timestamp, TimeSpan.Zero, TimeSpan.FromMinutes(1));
    }

    [Fact]
    public void StoredEvent_ConstructorsFillTheirFieldsAndSettersChain()
    {
        var data = new { Total = 5 };
        // The four-argument constructor keeps the same ExtendedData reference and gives Details
        // the event's own Id with no Metadata.
        var first = new StoredEvent("Renamed", EventTypes.Information, "done", data);
        Assert.NotEqual(Guid.Empty, first.Id);
        Assert.Equal(("Renamed", EventTypes.Information, "done"), (first.MessageType, first.EventType, first.Message));
        Assert.Same(data, first.ExtendedData);
        Assert.Equal(first.Id, first.Details.EventId);
        Assert.Null(first.Details.Metadata);

        // The eight-argument constructor fills the network and device fields and Metadata, leaves
        // ExtendedData null and draws a fresh Id.
        var second = new StoredEvent("Renamed", EventTypes.Error, "failed", "127.0.0.1", "127.0.0.2", "agent", "device", "{\"a\":1}");
        Assert.Equal(("127.0.0.1", "127.0.0.2", "agent", "device"), (second.LocalIpAddress, second.RemoteIpAddress, second.UserAgent, second.DeviceInfo));
        Assert.Equal(second.Id, second.Details.EventId);
        Assert.Equal("{\"a\":1}", second.Details.Metadata);
        Assert.Null(second.ExtendedData);
        Assert.NotEqual(first.Id, second.Id);

        var time = new DateTime(2024, 1, 2);
        // Each setter returns the same instance, so the calls chain.
        Assert.Same(second, second.SetUser("u1").SetAggregate("agg").ReplaceTimeStamp(time));
        Assert.Equal(("u1", "agg", time), (second.User, second.AggregateId, second.Timestamp));
    }
}
