using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using Microsoft.OData.Client;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	[Key("ListId")]
	[Microsoft.OData.Client.EntitySet("InstrumentLists")]
	[TypeSerializer(typeof(InstrumentListJsonSerializer), "json")]
	public class InstrumentList : SubjectList
	{
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private int _Count;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DateTimeOffset _Created;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DateTimeOffset _Modified;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DssDataServiceCollection<InstrumentListItem> _Items = new DssDataServiceCollection<InstrumentListItem>((IEnumerable<InstrumentListItem>)null, TrackingMode.None);

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public int Count
		{
			get
			{
				return _Count;
			}
			set
			{
				_Count = value;
				OnPropertyChanged("Count");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public DateTimeOffset Created
		{
			get
			{
				return _Created;
			}
			set
			{
				_Created = value;
				OnPropertyChanged("Created");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public DateTimeOffset Modified
		{
			get
			{
				return _Modified;
			}
			set
			{
				_Modified = value;
				OnPropertyChanged("Modified");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public DssDataServiceCollection<InstrumentListItem> Items
		{
			get
			{
				return _Items;
			}
			set
			{
				_Items = value;
				OnPropertyChanged("Items");
			}
		}
	}
}
