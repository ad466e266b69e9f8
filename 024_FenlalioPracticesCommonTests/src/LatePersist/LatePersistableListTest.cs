/*
 * Tests the binary round trip of LatePersistableList using two ServiceOperationCallLog items with
 * Ids 1 and 2.
 */
using System.IO;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.LatePersist;

namespace Fenlalio.Practices.Common.Tests.LatePersist
{
	[TestFixture]
	public class LatePersistableListTest
	{
		private LatePersistableList CreateLatePersistableList()
		{
			var x1 = new ServiceOperationCallLog{ Id = 1 };
			var x2 = new ServiceOperationCallLog{ Id = 2 };

			// The collection initializer adds both logs to the list that the List property already
			// returns.
			return new LatePersistableList { List = { x1, x2 } };
		}

		[Test]
		public void SerializeToBinary()
		{
			var x1 = CreateLatePersistableList();
			var fs = new MemoryStream();
			long memStreamNewFileSize = fs.Length;
			x1.SerializeToBinary(fs);
			long memStreamWithData = fs.Length;
			Assert.IsTrue(memStreamWithData > memStreamNewFileSize);
			System.Console.WriteLine(memStreamNewFileSize + "->" + memStreamWithData);
		}


		[Test]
		public void DeserializeFromBinary()
		{
			// Registers the types from LatePersistableList's assembly with BaseEntityDeserializer
			// before the list is read back.
			BaseEntityDeserializer.AddAssemblyTypes(typeof (LatePersistableList));
			var x1 = CreateLatePersistableList();
			var fs = new MemoryStream();
			x1.SerializeToBinary(fs);
			var br= new BinaryReader(fs); 
			// Writing left the stream at its end, so it is rewound before the list is read.
			br.BaseStream.Seek(0, SeekOrigin.Begin);
			var x2 = new LatePersistableList(); 
			x2.DeserializeFromBinary(br);
			// These checks read x2, the deserialized list.
			Assert.IsTrue(x2.List.Count == 2);
			var x3 = x2.List[0] as IBaseEntity;
			var x4 = x2.List[1] as IBaseEntity;
				Assert.IsTrue(x3.Id == 1);
				Assert.IsTrue(x4.Id == 2);
				
		}
	}
}
