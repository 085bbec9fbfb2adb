/* Stand-in for Windows' ole32: the two calls that Mono's COM interop and the ZFPCOMLib server stand-in make.
   CoRegisterClassObject keeps a class factory for a CLSID; CoCreateInstance asks that factory for a new object. */
#include <stdint.h>
#include <string.h>

typedef struct { uint8_t bytes[16]; } GUID;
typedef struct Unknown Unknown;
typedef struct {
	int32_t (*QueryInterface)(Unknown *self, const GUID *iid, void **obj);
	uint32_t (*AddRef)(Unknown *self);
	uint32_t (*Release)(Unknown *self);
	int32_t (*CreateInstance)(Unknown *self, Unknown *outer, const GUID *iid, void **obj);
} ClassFactoryVtbl;
struct Unknown { ClassFactoryVtbl *vtbl; };

#define MAX_CLASSES 16
static GUID classes[MAX_CLASSES];
static Unknown *factories[MAX_CLASSES];
static int count;

int32_t CoRegisterClassObject(const GUID *clsid, Unknown *factory, uint32_t context, uint32_t flags, uint32_t *cookie)
{
	if (count == MAX_CLASSES)
		return (int32_t)0x8007000E; /* E_OUTOFMEMORY */
	factory->vtbl->AddRef(factory);
	classes[count] = *clsid;
	factories[count] = factory;
	*cookie = ++count;
	return 0;
}

int32_t CoCreateInstance(const GUID *clsid, Unknown *outer, uint32_t context, const GUID *iid, void **obj)
{
	for (int i = count - 1; i >= 0; i--)
		if (memcmp(&classes[i], clsid, sizeof(GUID)) == 0)
			return factories[i]->vtbl->CreateInstance(factories[i], outer, iid, obj);
	*obj = 0;
	return (int32_t)0x80040154; /* REGDB_E_CLASSNOTREG */
}
