// Registers a company through the library's command bus: the caller's part of the wiring, with an
// event store and a unit of work that only print what they are given.
// Usage: dotnet run --project example -- example/valid-company.json
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using valdaRia.Domain.Core.Bus;
using valdaRia.Domain.Core.Commands;
using valdaRia.Domain.Core.Events;
using valdaRia.Domain.Core.Interfaces;
using valdaRia.Domain.Core.Notifications;
using valdaRia.Domain.Core.ViewModels;

// Reads the JSON file named by the first argument, so running with no argument throws at args[0];
// the ! only silences the nullable warning and does not guard against a file that holds just null.
var company = JsonConvert.DeserializeObject<CreateCompanyViewModel>(File.ReadAllText(args[0]))!;

var services = new ServiceCollection();
// Scanning the assembly that holds RegisterCompanyCommand registers RegisterCompanyCommandHandler
// below, which is how SendCommand finds a handler for the command.
services.AddMediatR(cfg => cfg.RegisterServicesFromAssemblyContaining<RegisterCompanyCommand>());
services.AddSingleton<IEventStore, PrintingEventStore>();
services.AddSingleton<IUnitOfWork, PrintingUnitOfWork>();
services.AddScoped<IMediatorHandler, InMemoryBus>();
services.AddScoped<DomainNotificationHandler>();
// This registration and the next return the same scoped DomainNotificationHandler, so
// notifications published through MediatR reach the object that the command handler checks and the
// loop below reads.
services.AddScoped<IDomainNotificationHandler>(sp => sp.GetRequiredService<DomainNotificationHandler>());
services.AddScoped<INotificationHandler<DomainNotification>>(sp => sp.GetRequiredService<DomainNotificationHandler>());

// Scoped services such as the bus must be resolved from a scope; the using disposes it when the
// program ends.
using var scope = services.BuildServiceProvider().CreateScope();
// True only when validation passes and the commit succeeds; invalid input returns false before any
// event is raised.
var result = await scope.ServiceProvider.GetRequiredService<IMediatorHandler>().SendCommand(new RegisterCompanyCommand(company));
Console.WriteLine($"Result: {result}");
// Validation failures are grouped under the command's type name, RegisterCompanyCommand, with one
// printed line per message.
foreach (var (key, values) in scope.ServiceProvider.GetRequiredService<DomainNotificationHandler>().GetNotificationsByKey())
{
    Console.WriteLine($"{key}:");
    foreach (var value in values)
    {
        Console.WriteLine($"  {value}");
    }
}

public class RegisterCompanyCommand(CreateCompanyViewModel company) : Command
{
    public CreateCompanyViewModel Company { get; } = company;

    public override bool IsValid()
    {
        // Storing the result as well as returning it lets NotifyValidationErrors report each
        // failure.
        ValidationResult = new CreateCompanyViewModelValidator().Validate(Company);
        return ValidationResult.IsValid;
    }
}

public class CompanyRegisteredEvent : Event
{
    public CompanyRegisteredEvent(CreateCompanyViewModel company) : base(EventTypes.Success)
    {
        AggregateId = company.TaxId;
        Message = $"Company {company.CompanyName} registered";
    }
}

public class RegisterCompanyCommandHandler(IUnitOfWork uow, IMediatorHandler bus, IDomainNotificationHandler notifications)
    : CommandHandler(uow, bus, notifications), IRequestHandler<RegisterCompanyCommand, bool>
{
    /// <summary>
    /// Validates, raises the event, then commits; an invalid command returns false with no event
    /// and no commit.
    /// </summary>
    public async Task<bool> Handle(RegisterCompanyCommand request, CancellationToken cancellationToken)
    {
        if (!request.IsValid())
        {
            NotifyValidationErrors(request);
            return false;
        }
        // RaiseEvent saves through IEventStore before publishing, so the event-store line prints
        // before the commit line.
        await Bus.RaiseEvent(new CompanyRegisteredEvent(request.Company));
        return await Commit();
    }
}

public class PrintingEventStore : IEventStore
{
    public Task Save<T>(T theEvent) where T : Event
    {
        Console.WriteLine($"Event store: {theEvent.MessageType} {theEvent.AggregateId} \"{theEvent.Message}\"");
        return Task.CompletedTask;
    }
}

public class PrintingUnitOfWork : IUnitOfWork
{
    public Task<bool> Commit()
    {
        Console.WriteLine("Unit of work: commit");
        // Always reports success, but Commit in the base class can still return false while
        // notifications are pending.
        return Task.FromResult(true);
    }

    public void ClearChangeTracker<T>(T entity)
    {
        Console.WriteLine($"Unit of work: clear {entity}");
    }
}
