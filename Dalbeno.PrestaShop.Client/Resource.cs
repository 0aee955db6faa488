// Written from its callers in app/Sklepy: the maker's PrestaShop client library is not in the first commit.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Dalbeno.PrestaShop.Client.FluentQueries;
using Dalbeno.PrestaShop.Client.Helpers.ApiCalls.Core.Parameters;

namespace Dalbeno.PrestaShop.Client.ApiClient
{
    /// <summary>One resource of the webservice (api/products ...): reads, searches, adds and updates its records.</summary>
    public class Resource<T> where T : class, new()
    {
        internal PrestaShopClient Client { get; }
        internal string Name { get; }
        internal string ElementName { get; }

        internal Resource(PrestaShopClient client, string name, string elementName)
        {
            Client = client;
            Name = name;
            ElementName = elementName;
        }

        /// <summary>Starts a search filtered on the field.</summary>
        public FilterBuilder<T> With(Expression<Func<T, object>> field) => new Query<T>(this).AndWith(field);

        /// <summary>The records of a query string of the webservice's own syntax, e.g. "display=full&amp;filter[deleted]=[0]".</summary>
        public List<T> Search(string query) => ReadList(Client.Send("GET", Name + "?" + query + XmlMapper.PriceParameters(typeof(T))));

        /// <summary>Every record's id (the plain list, without display).</summary>
        public List<T> GetIdList() => ReadList(Client.Send("GET", Name));

        public T Get(uint id) => ReadOne(Client.Send("GET", Name + "/" + id + "?" + XmlMapper.PriceParameters(typeof(T)).TrimStart('&')));

        /// <summary>The shop's blank record (schema=blank), a template for a new one.</summary>
        public T New() => ReadOne(Client.Send("GET", Name + "?schema=blank"));

        /// <summary>Creates the record and returns it as the shop stored it, with its new id.</summary>
        public T Add(T model) => ReadOne(Client.Send("POST", Name, Document(new[] { model })));

        /// <summary>Updates the records in one request; each carries its id.</summary>
        public void UpdateRange(IEnumerable<T> models)
        {
            var list = models.ToList();
            if (list.Count > 0)
                Client.Send("PUT", Name, Document(list));
        }

        internal List<T> Find(SearchParameters parameters) => ReadList(Client.Send("GET", Name + "?" + parameters.ToQueryString() + XmlMapper.PriceParameters(typeof(T))));

        private XElement Document(IEnumerable<T> models) =>
            new XElement("prestashop", models.Select(m => XmlMapper.Write(m, ElementName)));

        private List<T> ReadList(XElement root)
        {
            var listElement = root.Element(Name);
            return listElement == null ? new List<T>() : listElement.Elements(ElementName).Select(XmlMapper.Read<T>).ToList();
        }

        private T ReadOne(XElement root)
        {
            var element = root.Element(ElementName);
            if (element == null)
                throw new RequestFailedException($"The answer of {Name} holds no {ElementName}.", "GET", Name, null);
            return XmlMapper.Read<T>(element);
        }
    }
}

namespace Dalbeno.PrestaShop.Client.Helpers.ApiCalls.Core.Parameters
{
    /// <summary>The query string of one search: filter[field]=..., display=..., limit=offset,count.</summary>
    public class SearchParameters
    {
        public List<KeyValuePair<string, string>> Filters { get; set; } = new List<KeyValuePair<string, string>>();
        public string Display { get; set; } = "full";
        public int? Offset { get; set; }
        public int? Limit { get; set; }
        /// <summary>Set when a filter compares dates (the webservice's date=1).</summary>
        public bool Date { get; set; }

        public string ToQueryString()
        {
            var parts = new List<string> { "display=" + Uri.EscapeDataString(Display) };
            parts.AddRange(Filters.Select(f => "filter[" + f.Key + "]=" + Uri.EscapeDataString(f.Value)));
            if (Date) parts.Add("date=1");
            if (Limit.HasValue) parts.Add("limit=" + (Offset ?? 0) + "," + Limit.Value);
            if (Offset.HasValue || Limit.HasValue) parts.Add("sort=[id_ASC]");
            return string.Join("&", parts);
        }

        public SearchParameters Copy()
        {
            var copy = (SearchParameters)MemberwiseClone();
            copy.Filters = new List<KeyValuePair<string, string>>(Filters);
            return copy;
        }
    }
}
