// Stand-in for the outside SOAP web service Server.asmx that QuaviVelKlient and QuaviVelKonfigurator call.
// Only the operations that their proxy calls, kept in memory until the process is killed.
// Start: dotnet run --project stubs/ServerStub -- --urls http://127.0.0.1:8097 --uzivatele FILE [--verze 1.0.0.0] [--aktualizace DIR]
// FILE holds one user a line: login;heslo;id (lines starting with # are skipped).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using SoapCore;

// Reads the user lines from the file named by the uzivatele setting, keeps them with the verze and
// aktualizace settings in the static Sklad, and serves Server at /Server.asmx through SoapCore
// with XmlSerializer. Every operation first calls Prihlaseny, which reads the AuthHeader SOAP
// header and needs its Login, Heslo and UserId to match one user line; it returns that id or
// throws a Client fault. PosliSoubor numbers each file as the count of transfers plus one, under a
// lock on Sklad.Prenosy. The listing copies the caller's transfers that are not yet downloaded,
// without their Data. Settings are kept per user id, and an empty ServerNastaveni is returned when
// none were saved.
var builder = WebApplication.CreateBuilder(args);
Sklad.Uzivatele = File.ReadAllLines(builder.Configuration["uzivatele"])
    .Where(radek => radek.Trim().Length > 0 && !radek.StartsWith("#"))
    .Select(radek => radek.Trim().Split(';'))
    .ToList();
Sklad.Verze = builder.Configuration["verze"];
Sklad.SlozkaAktualizace = builder.Configuration["aktualizace"];
builder.Services.AddSoapCore();
builder.Services.AddScoped<Server>();
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<Server>("/Server.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

/// <summary>Data of the stand-in, shared by all calls.</summary>
static class Sklad
{
    public static List<string[]> Uzivatele;
    public static string Verze;
    public static string SlozkaAktualizace;
    public static readonly List<Prenos> Prenosy = new List<Prenos>();
    public static readonly Dictionary<string, ServerNastaveni> Nastaveni = new Dictionary<string, ServerNastaveni>();
}

[ServiceContract(Namespace = "http://tempuri.org/")]
public class Server
{
    public MessageHeaders MessageHeaders { get; set; }

    /// <summary>The caller's id, when the AuthHeader names a user of the list; otherwise a fault.</summary>
    private string Prihlaseny()
    {
        AuthHeader hlavicka = null;
        int i = MessageHeaders.FindHeader("AuthHeader", "http://tempuri.org/");
        if (i >= 0)
        {
            hlavicka = (AuthHeader)new XmlSerializer(typeof(AuthHeader)).Deserialize(MessageHeaders.GetReaderAtHeader(i));
        }
        if (hlavicka == null || !Sklad.Uzivatele.Any(u => u.Length >= 3 && u[0] == hlavicka.Login && u[1] == hlavicka.Heslo && u[2] == hlavicka.UserId))
        {
            throw Chyba("Neplatné přihlašovací údaje uživatele " + hlavicka?.Login + ".");
        }
        return hlavicka.UserId;
    }

    private static FaultException Chyba(string text)
    {
        return new FaultException<string>(text, new FaultReason(text), new FaultCode("Client"), null);
    }

    private static Prenos PrenosPrijemce(int id, string prijemce)
    {
        Prenos prenos = Sklad.Prenosy.FirstOrDefault(p => p.Soubor.Id == id && p.IdPrijemce == prijemce);
        return prenos ?? throw Chyba("Soubor " + id + " pro uživatele " + prijemce + " neexistuje.");
    }

    [OperationContract(Action = "http://tempuri.org/OvereniPripojeni")]
    public bool OvereniPripojeni()
    {
        Prihlaseny();
        return true;
    }

    [OperationContract(Action = "http://tempuri.org/PosliSoubor")]
    public void PosliSoubor(string idPrijemce, Soubor soubor)
    {
        string odesilatel = Prihlaseny();
        if (!Sklad.Uzivatele.Any(u => u.Length >= 3 && u[2] == idPrijemce))
        {
            throw Chyba("Příjemce " + idPrijemce + " neexistuje.");
        }
        lock (Sklad.Prenosy)
        {
            soubor.Id = Sklad.Prenosy.Count + 1;
            Sklad.Prenosy.Add(new Prenos
            {
                Id = soubor.Id,
                IdOdesilatel = odesilatel,
                IdPrijemce = idPrijemce,
                Soubor = soubor,
                Odeslano = true,
                DatumOdeslani = DateTime.Now,
            });
        }
    }

    [OperationContract(Action = "http://tempuri.org/VratSeznamKeStazeni")]
    public Prenos[] VratSeznamKeStazeni(string pripony)
    {
        string prijemce = Prihlaseny();
        lock (Sklad.Prenosy)
        {
            return Sklad.Prenosy.Where(p => p.IdPrijemce == prijemce && !p.Stazeno).Select(p => new Prenos
            {
                Id = p.Id,
                IdOdesilatel = p.IdOdesilatel,
                IdPrijemce = p.IdPrijemce,
                Soubor = new Soubor { Id = p.Soubor.Id, Jmeno = p.Soubor.Jmeno, Velikost = p.Soubor.Velikost, Crc = p.Soubor.Crc },
                Odeslano = p.Odeslano,
                DatumOdeslani = p.DatumOdeslani,
            }).ToArray();
        }
    }

    [OperationContract(Action = "http://tempuri.org/StahniSoubor")]
    public Soubor StahniSoubor(int id)
    {
        string prijemce = Prihlaseny();
        lock (Sklad.Prenosy)
        {
            return PrenosPrijemce(id, prijemce).Soubor;
        }
    }

    [OperationContract(Action = "http://tempuri.org/OznacSouborStazeny")]
    public void OznacSouborStazeny(int id)
    {
        string prijemce = Prihlaseny();
        lock (Sklad.Prenosy)
        {
            Prenos prenos = PrenosPrijemce(id, prijemce);
            prenos.Stazeno = true;
            prenos.DatumStazeni = DateTime.Now;
        }
    }

    [OperationContract(Action = "http://tempuri.org/VratNastaveni")]
    public ServerNastaveni VratNastaveni()
    {
        string uzivatel = Prihlaseny();
        lock (Sklad.Nastaveni)
        {
            return Sklad.Nastaveni.TryGetValue(uzivatel, out ServerNastaveni nastaveni) ? nastaveni : new ServerNastaveni();
        }
    }

    [OperationContract(Action = "http://tempuri.org/UlozNastaveni")]
    public void UlozNastaveni(ServerNastaveni nastaveni)
    {
        string uzivatel = Prihlaseny();
        lock (Sklad.Nastaveni)
        {
            Sklad.Nastaveni[uzivatel] = nastaveni;
        }
    }

    [OperationContract(Action = "http://tempuri.org/VratVerzi")]
    public string VratVerzi()
    {
        Prihlaseny();
        return Sklad.Verze;
    }

    [OperationContract(Action = "http://tempuri.org/VratNovouVerzi")]
    public SouborAktualizace[] VratNovouVerzi()
    {
        Prihlaseny();
        if (string.IsNullOrEmpty(Sklad.SlozkaAktualizace))
        {
            return new SouborAktualizace[0];
        }
        return Directory.GetFiles(Sklad.SlozkaAktualizace).OrderBy(f => f)
            .Select(f => new SouborAktualizace { PlnyNazev = Path.GetFullPath(f), DataSouboru = File.ReadAllBytes(f) })
            .ToArray();
    }
}

[XmlType(Namespace = "http://tempuri.org/")]
[XmlRoot(Namespace = "http://tempuri.org/")]
public class AuthHeader
{
    public string Login { get; set; }
    public string Heslo { get; set; }
    public string UserId { get; set; }
}

[XmlType(Namespace = "http://tempuri.org/")]
public class Soubor
{
    public int Id { get; set; }
    public string Jmeno { get; set; }
    public int Velikost { get; set; }
    public byte[] Data { get; set; }
    [XmlElement(IsNullable = true)]
    public uint? Crc { get; set; }
}

[XmlType(Namespace = "http://tempuri.org/")]
public class Prenos
{
    public int Id { get; set; }
    public string IdOdesilatel { get; set; }
    public string IdPrijemce { get; set; }
    public Soubor Soubor { get; set; }
    public bool Odeslano { get; set; }
    public bool Stazeno { get; set; }
    public DateTime DatumOdeslani { get; set; }
    [XmlElement(IsNullable = true)]
    public DateTime? DatumStazeni { get; set; }
    public short PovoleneZarizeni { get; set; }
    public short StazenoZarizenim { get; set; }
}

[XmlType(Namespace = "http://tempuri.org/")]
public class ServerNastaveni
{
    public bool PosliMail { get; set; }
    [XmlElement(IsNullable = true)]
    public int? DobaPoslani { get; set; }
    public string MailZakaznika { get; set; }
    public bool ZasilatDorucenky { get; set; }
}

[XmlType(Namespace = "http://tempuri.org/")]
public class SouborAktualizace
{
    public string PlnyNazev { get; set; }
    public byte[] DataSouboru { get; set; }
}
