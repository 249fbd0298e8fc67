using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Crestron.SimplSharp;

[assembly: AssemblyTitle("Dalralor_TP_NET_Volume_v_1_0")]
[assembly: AssemblyCompany("Contoso Sound Labs")]
[assembly: AssemblyDescription("Generic controller for Dalralor TP.NET protocol v1.3\r\nallows to manage volume objects")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyCopyright("")]
[assembly: ComVisible(false)]
[assembly: CLSCompliant(false)]
[assembly: AssemblyVersion("0.0.0.0")]
[assembly: AssemblyFileVersion("*")]
[assembly: AssemblyInformationalVersion("0.0.0.0")]
