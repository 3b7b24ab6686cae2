// Stand-in for the exercise log web service, which can't be had here. It answers the SOAP calls of
// the ExerciseLog.exwebsvc.exsvc proxy on HttpListener, working on the data in exdata.xml; entries
// logged while it runs are kept in memory.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace exsvc
{
  public class Service
  {
    const String SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
    const String Ns = "http://tempuri.org/";
    static DataSet data = new DataSet();

    static void Main()
    {
      data.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "exdata.xml"));
      HttpListener listener = new HttpListener();
      listener.Prefixes.Add("http://localhost:8031/");
      listener.Start();
      while(true)
      {
        HttpListenerContext context = listener.GetContext();
        String name = "";
        object result = null;
        Exception fault = null;
        try
        {
          // The body holds one element named after the method, with one child per parameter.
          XmlDocument request = new XmlDocument();
          request.Load(context.Request.InputStream);
          XmlElement call = (XmlElement)request.GetElementsByTagName("Body", SoapNs)[0].FirstChild;
          name = call.LocalName;
          MethodInfo method = typeof(Service).GetMethod(name);
          ParameterInfo[] parameters = method.GetParameters();
          object[] values = new object[parameters.Length];
          for(int n = 0; n < parameters.Length; n++)
            values[n] = Convert.ChangeType(call[parameters[n].Name, Ns].InnerText, parameters[n].ParameterType);
          result = method.Invoke(null, values);
        }
        catch(Exception e)
        {
          fault = e.InnerException != null ? e.InnerException : e;
        }
        context.Response.ContentType = "text/xml; charset=utf-8";
        XmlTextWriter writer = new XmlTextWriter(context.Response.OutputStream, new UTF8Encoding(false));
        writer.WriteStartElement("soap", "Envelope", SoapNs);
        writer.WriteStartElement("Body", SoapNs);
        if(fault == null)
        {
          writer.WriteStartElement(name + "Response", Ns);
          if(result != null)
          {
            XmlRootAttribute root = new XmlRootAttribute(name + "Result");
            root.Namespace = Ns;
            new XmlSerializer(result.GetType(), root).Serialize(writer, result);
          }
          writer.WriteEndElement();
        }
        else
        {
          context.Response.StatusCode = 500;
          writer.WriteStartElement("Fault", SoapNs);
          writer.WriteElementString("faultcode", "soap:Server");
          writer.WriteElementString("faultstring", fault.Message);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
        writer.WriteEndElement();
        writer.Flush();
        context.Response.Close();
      }
    }

    public static bool login(String uname, String pwd)
    {
      foreach(DataRow user in data.Tables["user"].Rows)
        if(user["uname"].Equals(uname) && user["pwd"].Equals(pwd))
          return true;
      return false;
    }

    public static void checkuser(String uname)
    {
      foreach(DataRow user in data.Tables["loguser"].Rows)
        if(user["uname"].Equals(uname))
          return;
      data.Tables["loguser"].Rows.Add(new object[] {uname});
    }

    public static DataSet rtlist(String uname)
    {
      DataTable table = Result("rname", typeof(String), "rname");
      foreach(DataRow routine in data.Tables["routine"].Rows)
        if(routine["uname"].Equals(uname))
          table.Rows.Add(new object[] {routine["rname"]});
      return table.DataSet;
    }

    public static DataSet exlist(String uname, String rname)
    {
      DataTable table = Result("exname", typeof(String), "exname");
      foreach(DataRow exercise in Exercises(uname, rname))
        table.Rows.Add(new object[] {exercise["exname"]});
      return table.DataSet;
    }

    public static DataSet exgoals(String uname, String rname, String exname)
    {
      foreach(DataRow exercise in Exercises(uname, rname))
        if(exercise["exname"].Equals(exname))
        {
          DataTable table = Result("reps", typeof(String), "reps", "wgt");
          table.Rows.Add(new object[] {exercise["reps"], exercise["wgt"]});
          return table.DataSet;
        }
      throw new ArgumentException("No exercise " + exname + " in routine " + rname + ".");
    }

    public static void exlog(String uname, String exname, int reps, int wgt)
    {
      DataRow entry = data.Tables["entry"].NewRow();
      entry["uname"] = uname;
      entry["exname"] = exname;
      entry["date"] = DateTime.Now.ToString("s");
      entry["reps"] = reps;
      entry["wgt"] = wgt;
      data.Tables["entry"].Rows.Add(entry);
    }

    /// <summary>
    /// Averages the user's entries for the exercise dated from "from" to "to" (MM-DD-YY, both
    /// included, a blank one open). With no entries both averages are null.
    /// </summary>
    public static DataSet exstats(String uname, String exname, String from, String to)
    {
      double reps = 0, wgt = 0;
      int count = 0;
      DateTime first = from == "" ? DateTime.MinValue : Day(from);
      DateTime last = to == "" ? DateTime.MaxValue : Day(to);
      foreach(DataRow entry in data.Tables["entry"].Rows)
      {
        DateTime date = DateTime.Parse((String)entry["date"], CultureInfo.InvariantCulture).Date;
        if(entry["uname"].Equals(uname) && entry["exname"].Equals(exname) && date >= first && date <= last)
        {
          reps += Double.Parse((String)entry["reps"], CultureInfo.InvariantCulture);
          wgt += Double.Parse((String)entry["wgt"], CultureInfo.InvariantCulture);
          count++;
        }
      }
      DataTable table = Result("reps", typeof(double), "reps", "wgt");
      if(count == 0)
        table.Rows.Add(new object[] {DBNull.Value, DBNull.Value});
      else
        table.Rows.Add(new object[] {reps / count, wgt / count});
      return table.DataSet;
    }

    static DateTime Day(String date)
    {
      return DateTime.ParseExact(date, "M-d-yy", CultureInfo.InvariantCulture);
    }

    static DataRow[] Exercises(String uname, String rname)
    {
      foreach(DataRow routine in data.Tables["routine"].Rows)
        if(routine["uname"].Equals(uname) && routine["rname"].Equals(rname))
          return routine.GetChildRows("routine_exercise");
      return new DataRow[0];
    }

    static DataTable Result(String name, Type type, params String[] columns)
    {
      DataTable table = new DataSet().Tables.Add(name);
      foreach(String column in columns)
        table.Columns.Add(column, type);
      return table;
    }
  }
}
