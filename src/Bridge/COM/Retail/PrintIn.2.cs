using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("16732474-6f1c-49bf-8e7d-a69498a39bc6")]
	public class PrintIn : IPrintIn
	{
		public string Buffer { get; set; }

		public IReceiptsWrapper Receipts { get; set; }

		public string Status { get; set; }

		public string TerminalId { get; set; }

		public void MapFromSource(dynamic source)
		{
			if (source == null)
			{
				Logging.Instance.Error("Type PrintIn MapFromSource source object is null.");
				return;
			}

			Buffer = source.Buffer;

			dynamic receipts = source.Receipts;

			if (receipts != null)
			{
				Receipts = new ReceiptsWrapper();

				for (int i = 0; i < receipts.Length; i++)
				{
					dynamic _receipt = receipts[i];
					Receipt receipt = new Receipt();
					receipt.MapFromSource(_receipt);
					Receipts.Add(receipt);
				}
			}

			Status = source.Status;
			TerminalId = source.TerminalId;
		}

		public ZENRIVAN.Terminal.Link.Bridge.Service.PrintIn MapToSource()
		{
			var output = new ZENRIVAN.Terminal.Link.Bridge.Service.PrintIn();

			output.Buffer = this.Buffer;

			if (Receipts != null)
			{
				var receipts = this.Receipts.ToArray();
				var type = output.GetType();
				var receiptsProperty = type.GetProperty("Receipts");
				receiptsProperty.SetValue(output, Array.CreateInstance(receiptsProperty.PropertyType.GetElementType(), receipts.Length), null);

				for (int i = 0; i < receipts.Length; i++)
				{
					var receipt = receipts[i];
					Activator.CreateInstance(output.Receipts.GetType().GetElementType());
					output.Receipts[i] = receipt.MapToSource();
				}
			}

			output.Status = this.Status;
			output.TerminalId = this.TerminalId;
			return output;
		}

		public dynamic MapToEmptySource(dynamic source)
		{
			source.Buffer = this.Buffer;

			if (Receipts != null)
			{
				var receipts = this.Receipts.ToArray();
				Type type = source.GetType();
				var receiptsProperty = type.GetProperty("Receipts");
				receiptsProperty.SetValue(source, Array.CreateInstance(receiptsProperty.PropertyType.GetElementType(), receipts.Length), null);

				for (int i = 0; i < receipts.Length; i++)
				{
					var receipt = receipts[i];
					Activator.CreateInstance(source.Receipts.GetType().GetElementType());
					source.Receipts[i] = receipt.MapToEmptySource(receipt);
				}
			}

			source.Status = this.Status;
			source.TerminalId = this.TerminalId;
			return source;
		}
	}
}
