/* Stand-in for ole32's CoCreateInstance, which Linux lacks: Mono creates every COM object through
 * it. It hands the CLSID and IID to the creator that the managed stand-in server registers with
 * SetClassCreator; with none registered it answers REGDB_E_CLASSNOTREG, as for a CLSID it does not
 * serve. */
#define REGDB_E_CLASSNOTREG ((int)0x80040154)

typedef int (*creator_t)(const void *clsid, const void *iid, void **ppv);

static creator_t creator;

void SetClassCreator(creator_t c)
{
	creator = c;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **ppv)
{
	*ppv = 0;
	return creator ? creator(clsid, iid, ppv) : REGDB_E_CLASSNOTREG;
}
