using System.Runtime.Serialization;

// The client proxies name the data contracts by the service's older namespace PigService.
[assembly: ContractNamespace("http://schemas.datacontract.org/2004/07/PigService.Models.Entities", ClrNamespace = "WelnoRix.Models.Entities")]
[assembly: ContractNamespace("http://schemas.datacontract.org/2004/07/PigService", ClrNamespace = "WelnoRix")]
