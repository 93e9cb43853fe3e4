using System.Runtime.Serialization;

// The proxies name the entities' data-contract namespace after the older PigService.* names.
[assembly: ContractNamespace("http://schemas.datacontract.org/2004/07/PigService.Performance.Entity", ClrNamespace = "WelnoRix.Performance.Entity")]
