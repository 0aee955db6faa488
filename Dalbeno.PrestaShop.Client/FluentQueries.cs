// Written from its callers in app/Sklepy: the maker's PrestaShop client library is not in the first commit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Helpers.ApiCalls.Core.Parameters;

namespace Dalbeno.PrestaShop.Client.FluentQueries
{
    /// <summary>Progress of a search split into chunks: ChunkNumber of TotalChunks are done.</summary>
    public class ChunkInfo
    {
        public int ChunkNumber { get; set; }
        public int TotalChunks { get; set; }
    }

    /// <summary>
    /// A search of one resource. The values of the first In filter are sent in chunks of
    /// SearchRequestParametersChunkSize, up to MaxParallelSearchRequests at once; Paged reads each chunk
    /// in pages of DefaultSearchPageSize until a short page. An In of no values finds nothing.
    /// </summary>
    public class Query<T> where T : class, new()
    {
        private readonly Resource<T> m_Resource;
        private readonly SearchParameters m_Parameters = new SearchParameters();
        private string m_ChunkedField;
        private List<string> m_ChunkedValues;
        private bool m_Empty;
        private bool m_Paged;
        private Action<ChunkInfo> m_OnChunkCompleted;

        internal Query(Resource<T> resource)
        {
            m_Resource = resource;
        }

        public FilterBuilder<T> AndWith(Expression<Func<T, object>> field) => new FilterBuilder<T>(this, FieldName(field.Body));

        /// <summary>Asks only for these fields; a field inside the associations asks for all of them.</summary>
        public Query<T> Display(params Expression<Func<T, object>>[] fields)
        {
            var names = fields.Select(f => Unwrap(f.Body)).ToList();
            if (names.Any(m => m.Expression is MemberExpression))
                m_Parameters.Display = "full";
            else
                m_Parameters.Display = "[" + string.Join(",", names.Where(m => !m.Member.IsDefined(typeof(System.Xml.Serialization.XmlIgnoreAttribute), true) && !m.Member.IsDefined(typeof(TaxIncludedPriceAttribute), true))
                    .Select(m => XmlMapper.ElementName(m.Member)).Distinct()) + "]";
            return this;
        }

        public Query<T> Paged()
        {
            m_Paged = true;
            return this;
        }

        public Query<T> OnChunkCompleted(Action<ChunkInfo> action)
        {
            m_OnChunkCompleted = action;
            return this;
        }

        public List<T> ToList()
        {
            if (m_Empty)
                return new List<T>();
            var chunks = m_ChunkedValues == null
                ? new List<SearchParameters> { m_Parameters }
                : m_ChunkedValues.Select((v, i) => new { v, i })
                    .GroupBy(x => x.i / Math.Max(1, m_Resource.Client.Options.SearchRequestParametersChunkSize))
                    .Select(g =>
                    {
                        var parameters = m_Parameters.Copy();
                        parameters.Filters.Add(new KeyValuePair<string, string>(m_ChunkedField, "[" + string.Join("|", g.Select(x => x.v)) + "]"));
                        return parameters;
                    }).ToList();
            var done = 0;
            var options = m_Resource.Client.Options;
            return chunks.AsParallel().AsOrdered()
                .WithDegreeOfParallelism(Math.Max(1, Math.Min(63, options.MaxParallelSearchRequests)))
                .WithExecutionMode(options.ParallelExecutionMode)
                .Select(parameters =>
                {
                    var found = Read(parameters);
                    m_OnChunkCompleted?.Invoke(new ChunkInfo { ChunkNumber = Interlocked.Increment(ref done), TotalChunks = chunks.Count });
                    return found;
                })
                .SelectMany(x => x).ToList();
        }

        private List<T> Read(SearchParameters parameters)
        {
            if (!m_Paged)
                return m_Resource.Find(parameters);
            var pageSize = Math.Max(1, m_Resource.Client.Options.DefaultSearchPageSize);
            var result = new List<T>();
            for (var offset = 0; ; offset += pageSize)
            {
                var page = parameters.Copy();
                page.Offset = offset;
                page.Limit = pageSize;
                var found = m_Resource.Find(page);
                result.AddRange(found);
                if (found.Count < pageSize)
                    return result;
            }
        }

        internal Query<T> AddIn(string field, IEnumerable<string> values)
        {
            var distinctValues = values.Distinct().ToList();
            if (distinctValues.Count == 0)
                m_Empty = true;
            else if (m_ChunkedValues == null)
            {
                m_ChunkedField = field;
                m_ChunkedValues = distinctValues;
            }
            else
                m_Parameters.Filters.Add(new KeyValuePair<string, string>(field, "[" + string.Join("|", distinctValues) + "]"));
            return this;
        }

        internal Query<T> AddFilter(string field, string value, bool date = false)
        {
            m_Parameters.Filters.Add(new KeyValuePair<string, string>(field, value));
            m_Parameters.Date |= date;
            return this;
        }

        private static MemberExpression Unwrap(Expression body)
        {
            if (body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
                body = unary.Operand;
            return body as MemberExpression ?? throw new ArgumentException("A field of the model is expected: " + body);
        }

        private static string FieldName(Expression body) => XmlMapper.ElementName(Unwrap(body).Member);
    }

    public class FilterBuilder<T> where T : class, new()
    {
        private readonly Query<T> m_Query;
        private readonly string m_Field;

        internal FilterBuilder(Query<T> query, string field)
        {
            m_Query = query;
            m_Field = field;
        }

        /// <summary>Records whose field is one of the values.</summary>
        public Query<T> In<TValue>(IEnumerable<TValue> values) => m_Query.AddIn(m_Field, (values ?? Enumerable.Empty<TValue>()).Select(Format));

        public Query<T> In<TValue>(params TValue[] values) => In((IEnumerable<TValue>)values);

        /// <summary>A list's values, which the params form would otherwise take as one value.</summary>
        public Query<T> In<TValue>(List<TValue> values) => In((IEnumerable<TValue>)values);

        /// <summary>Records whose field is none of the values.</summary>
        public Query<T> NotIn<TValue>(IEnumerable<TValue> values) => m_Query.AddFilter(m_Field, "![" + string.Join("|", values.Select(Format)) + "]");

        /// <summary>Records whose date field lies from one time to the other, both included.</summary>
        public Query<T> Between(DateTime from, DateTime to) => m_Query.AddFilter(m_Field, "[" + Format(from) + "," + Format(to) + "]", true);

        private static string Format<TValue>(TValue value)
        {
            switch (value)
            {
                case DateTime date: return date.ToString(XmlDateTime.Format_, CultureInfo.InvariantCulture);
                case IXmlValue xml: return xml.Text;
                case IFormattable formattable: return formattable.ToString(null, CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
