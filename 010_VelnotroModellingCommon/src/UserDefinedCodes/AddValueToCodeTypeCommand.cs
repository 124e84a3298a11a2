/*
 * Undoable command that adds one value to a code type in the model, given the code type's name and
 * a path of value names. The constructor serialises the name and path into the inherited xml
 * field. Execute resolves the code type and parent and creates the value; Undo and Redo then
 * remove and re-add that same instance. Execute must run before Undo or Redo, since both use the
 * objects it stores.
 */
using System.Text;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
   public class AddValueToCodeTypeCommand : Command
   {
      private readonly Model model;
      private readonly string name;
      private readonly string valuePath;
      private CodeType codeType;
      private CodeValue parent;
      private CodeValue codeValue;

      public AddValueToCodeTypeCommand( IModel model, string name, string valuePath )
      {
         this.model = ( Model )model;
         this.name = name;
         this.valuePath = valuePath;

         xml = BuildXml();
      }

      private string BuildXml()
      {
         var builder = new StringBuilder();

         using( var writer = CreateWriter( builder ) )
         {
            writer.WriteStartElement( GetType().Name );
            writer.WriteAttributeString( "name", name );
            writer.WriteAttributeString( "valuePath", valuePath );
            writer.WriteEndElement();
         }

         return builder.ToString();
      }

      public IModel Model
      {
         get { return model; }
      }

      public string Name
      {
         get { return name; }
      }

      public string ValuePath
      {
         get { return valuePath; }
      }

      public ICodeValue CodeValue
      {
         get { return codeValue; }
      }

      public ICodeType CodeType
      {
         get { return codeType; }
      }

      public ICodeValue Parent
      {
         get { return parent; }
      }

      public override string ToString()
      {
         return string.Format( "Add value '{0}' to code type '{1}'", valuePath, name );
      }

      public override void Execute()
      {
         // The code type is looked up by name on every Execute call.
         codeType = model.CodeTypes[ name ];
         string[] parts = valuePath.Split( WbsTree.PathSeperator );
         // A single part is a top-level value; otherwise every part but the last forms the
         // parent's path. For example, parts A, B and C give the parent path A and B joined by the
         // separator, with new value C under it.
         if( parts.Length == 1 ) // no value path == top level
         {
            parent = null;

            string codeName = parts[ parts.Length - 1 ];
            codeValue = new CodeValue( codeName, codeType );
         }
         else
         {
            string parentPath = string.Join( WbsTree.PathSeperator.ToString(), parts, 0, parts.Length - 1 );
            parent = codeType[ parentPath ];

            string codeName = parts[ parts.Length - 1 ];
            codeValue = new CodeValue( codeName, codeType );
         }

         Add();
      }

      public override void Undo()
      {
         Remove();
      }

      public override void Redo()
      {
         Add();
      }

      /// <summary>
      /// Top-level values go into the code type's Values list, and others go under their parent;
      /// Remove mirrors this choice.
      /// </summary>
      private void Add()
      {
         if( parent == null )
         {
            codeType.Values.Add( codeValue );
         }
         else
         {
            parent.AddChild( codeValue );
         }
      }

      private void Remove()
      {
         if( parent == null )
         {
            codeType.Values.Remove( codeValue );
         }
         else
         {
            parent.RemoveChild( codeValue );
         }
      }
   }
}
