/*
 * Defines immutable records for a user account and its sessions, both exported to TypeScript;
 * record equality compares Sessions by list reference, not by contents.
 */
using System.Xml.Serialization;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public record UserSessionModel(Guid Id,
    DateTime? LastActivity, 
    DateTime? LoginExpiry);

/// <summary>
/// PlainTextPassword defaults to null, so callers may leave it out.
/// </summary>
[ExportTsInterface]
public record UserModel(Guid Id, string UserName, string Email, string PhoneNumber, int CustomerId, string CustomerName, 
    bool EmailConfirmed, IReadOnlyList<UserSessionModel> Sessions, string? PlainTextPassword = null);
