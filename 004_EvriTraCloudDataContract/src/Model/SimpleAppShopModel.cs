/*
 * Minimal shop identity, Id and Name, exported to TypeScript; AppShopModel extends it.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public record SimpleAppShopModel(int Id, string Name);
