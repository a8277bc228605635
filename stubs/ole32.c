/* Stand-in for the COM runtime (ole32) and the MiviTra server, which this machine lacks.
   Its Application object parses XML catalogs with libxml2. */
#include <stdlib.h>
#include <string.h>
#include <libxml/parser.h>
typedef unsigned HRESULT, ULONG;
typedef unsigned *BSTR;
typedef struct App { void **vtbl; ULONG refs; xmlDocPtr docs; } App;
static const char clsid[] = "\x07\xAC\x3B\x53\x02\xC7\x91\x4D\x8D\x37\x39\xFD\xC9\x19\xA1\x9C",
	iidApplication[] = "\x7E\x8B\x15\xF0\xD2\x77\x65\x43\xA0\xC4\x17\x7E\x84\xF0\xCC\x1D",
	iidUnknown[16] = { [8] = 0xC0, [15] = 0x46 };

static HRESULT QueryInterface(App *app, const void *iid, void **out)
{
	*out = memcmp(iid, iidUnknown, 16) && memcmp(iid, iidApplication, 16) ? NULL : app;
	return *out ? (app->refs++, 0) : 0x80004002; /* E_NOINTERFACE */
}
static ULONG AddRef(App *app) { return ++app->refs; }
static ULONG Release(App *app)
{
	if (--app->refs) return app->refs;
	for (xmlDocPtr next; app->docs; app->docs = next) { next = app->docs->_private; xmlFreeDoc(app->docs); }
	free(app);
	return 0;
}
static HRESULT NotImplemented(void) { return 0x80004001; } /* E_NOTIMPL, for IDispatch */

/* Keeps a parsed document whose root is an XML catalog's. */
static HRESULT Keep(App *app, xmlDocPtr doc)
{
	xmlNodePtr root = xmlDocGetRootElement(doc);
	if (!root || strcmp((char *)root->name, "catalog")) return xmlFreeDoc(doc), 0x80004005; /* E_FAIL */
	doc->_private = app->docs;
	app->docs = doc;
	return 0;
}
static HRESULT AddXMLCatalogDefault(App *app)
{
	char *path = getenv("XML_CATALOG_FILES");
	return Keep(app, xmlReadFile(path ? path : "/etc/xml/catalog", NULL, 0));
}
static unsigned Bytes(BSTR text) { return text ? text[-1] : 0; }
static HRESULT AddXMLCatalogFromFile(App *app, BSTR name)
{
	unsigned char path[4096] = "";
	int inLength = Bytes(name), outLength = sizeof path - 1;
	xmlGetCharEncodingHandler(XML_CHAR_ENCODING_UTF16LE)->input(path, &outLength, (unsigned char *)name, &inLength);
	return Keep(app, xmlReadFile((char *)path, NULL, 0));
}
static HRESULT AddXMLCatalogFromText(App *app, BSTR text)
{
	return Keep(app, xmlReadMemory((char *)text, Bytes(text), NULL, "UTF-16LE", XML_PARSE_IGNORE_ENC));
}
static void *vtable[] = { QueryInterface, AddRef, Release, NotImplemented, NotImplemented, NotImplemented, NotImplemented,
	AddXMLCatalogDefault, AddXMLCatalogFromFile, AddXMLCatalogFromText };

HRESULT CoCreateInstance(const void *rclsid, void *outer, ULONG context, const void *iid, void **out)
{
	*out = NULL;
	if (memcmp(rclsid, clsid, 16)) return 0x80040154; /* REGDB_E_CLASSNOTREG */
	App *app = calloc(1, sizeof *app);
	app->vtbl = vtable;
	HRESULT hr = QueryInterface(app, iid, out);
	if (hr) free(app);
	return hr;
}
