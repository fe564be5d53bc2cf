using System.Data;
using System.Windows.Forms;
namespace Sql2Csv
{
	public partial class Sql2CsvPreview : Form
	{
		//******************************************************************************
		public Sql2CsvPreview(DataSet myDataSet, string sqlQuery)
		{
			InitializeComponent();
			// Show the query and the rows of its first table
			textBoxSqlQuery.Text = sqlQuery;
			dataGridViewPreview.DataSource = myDataSet.Tables[0];
		}
		//******************************************************************************
	}
}
