using System.Xml.Linq;
using System.Linq;
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Resources;
using System.Configuration.Assemblies;
using System.Collections.Generic;
using System.Collections;
using System.Reflection.Emit;

namespace PT4LinqXml
{
public partial class PT4LinqXml : PT4.TaskMaker
{
sealed partial class bf{
internal XElement aen(System.Linq.IGrouping<string,StationRecord> e)
{
var  b_1 = aem.ss+e.Key;
// GroupJoin keeps every brand from bran, including brands with no station in this group.
var  s_1 =bran.GroupJoin(e,k1=>k1,k2=>k2.brand,(e1,ee2)=>new p<int,System.Collections.Generic.IEnumerable<StationRecord>>(e1,ee2));
// A brand with no stations in this grade still divides by one, because DefaultIfEmpty makes the
// count 1. It then gets a station count of 0 and a price of 0. Integer division truncates: prices
// 50 and 53 give 103/2 = 51.
var  by_1=aem.aej ?? (aem.aej =e3=>new XElement(aem.ss+("brand"+e3.br),new XAttribute("station-count",e3.pr.Count()),(int)(e3.pr.Sum(e4=>e4.price)/e3.pr.DefaultIfEmpty().Count())));
return new XElement(b_1,(IEnumerable)s_1.Select((System.Func<p<int,System.Collections.Generic.IEnumerable<StationRecord>>,System.Xml.Linq.XElement>)by_1));
}
}
sealed class bm{
public q<int,int,int,System.Collections.Generic.IEnumerable<DebtorRecord>> e1;
internal bool afw(DebtorRecord e2)
{
return e2.debt >= e1.avr;
}
}
sealed class bw{
public System.Xml.Linq.XNamespace ss;
public System.Func<string, IEnumerable<MarkRecord>, System.Xml.Linq.XElement> ahp;
internal System.Xml.Linq.XElement ahq(MarkRecord e)
{
// Spaces are replaced because XML names cannot contain them.
return new System.Xml.Linq.XElement((XName)(ss+e.name.Replace(' ','_')+"-"+e.cl),new System.Xml.Linq.XAttribute("subject",e.subject),new System.Xml.Linq.XAttribute("mark",e.mark));
}
}
sealed class bx{
public System.Linq.IOrderedEnumerable<string> subj;
public PT4LinqXml.bw ahs;
public Func<IGrouping<string,MarkRecord>, System.Xml.Linq.XElement> aht;
internal System.Xml.Linq.XElement ahu(System.Linq.IGrouping<int,MarkRecord> e)
{
return new System.Xml.Linq.XElement(ahs.ss+("class"+e.Key),e.GroupBy(x.oy ?? (x.oy =x.dk.aai)).Select(aht ?? (aht =ahv)));
}
internal System.Xml.Linq.XElement ahv(System.Linq.IGrouping<string,MarkRecord> e1)
{
var  b_1 = ahs.ss+e1.Key.Replace(' ','_');
var  s_1=subj;
var  i_1 = e1;
Func<string,string>  n_1 = k1=>k1;
// Marks are averaged to one decimal by truncating, not rounding. For marks 4, 5, 5: 140/3 = 46,
// times 0.1 gives 4.6. An empty subject yields count 0 and value 0.
var  k_1 = ahs.ahp ?? (ahs.ahp =(k,ee)=>new XElement(ahs.ss+k,new XAttribute("count",ee.Count()),(double)(Math.Round((int)(ee.Sum(e2=>e2.mark)*10/ee.DefaultIfEmpty().Count())*0.1,1))));
// Every subject in subj appears in subj's order, even if it has no marks.
var  m_1=s_1.GroupJoin(i_1,n_1,e_1=>e_1.subject,k_1);
return new XElement(b_1,(IEnumerable)m_1);
}
}
}
}
