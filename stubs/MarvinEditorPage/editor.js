// Stand-in of the editor page (the maker's editor, not in the repo). It draws nothing: it keeps the
// document as an MDL molfile, laid out in 2D by the clean service when it comes as a line notation,
// and asks the chemistry services (the host objects that 006 adds) for the conversions and images it
// cannot make itself. It provides what 006's API calls, marvinRef and getMarvinBuildInfo, and reports
// Ready through the eventHandler host object once loaded.
(function () {
    const services = window.chrome.webview.hostObjects;
    const documentTypes = {
        CXON: 'cxon', MRV: 'mrv', MolV2: 'mol:V2', Mol: 'mol', SMILES: 'smiles', SMARTS: 'smarts',
        InChI: 'inchi', InChIKey: 'inchikey', CDX: 'cdx', SKC: 'skc'
    };
    const imageTypes = { JPG: 'jpeg', PNG: 'png', SVG: 'svg', WEBP: 'webp' };
    const listeners = {};
    let structure = null;
    let moleculeCount = 0;
    let history = [];
    let settings = { TemplateSettings: [] };

    async function call(service, request) {
        const response = JSON.parse(await services[service].Handle(JSON.stringify(request)));
        if (response.Status !== 200) {
            throw new Error(response.Body);
        }
        return JSON.parse(response.Body);
    }

    async function convert(source, outputParams, inputParams) {
        return (await call('molconvert', { Structure: source, InputParams: inputParams || null, OutputParams: outputParams })).structure;
    }

    function setStructure(next, changes) {
        history.push(structure);
        structure = next;
        (listeners.molecule_change || []).forEach(listener => listener(changes));
    }

    function moleculeId() {
        return 'm' + moleculeCount;
    }

    window.marvinRef = {
        async importDocument(source, options) {
            options = options || { ClearCanvas: true, ThrowError: true };
            try {
                let next = await convert(source, 'mol');
                let laidOut = source.indexOf('M  END') >= 0;
                const changes = [];
                if (structure !== null && !options.ClearCanvas) {
                    next = (await convert(structure, 'smiles', 'mol')) + '.' + (await convert(next, 'smiles', 'mol'));
                    laidOut = false;
                    changes.push({ Operation: 'Changed', ObjectType: 'Molecule', ObjectId: moleculeId() });
                } else {
                    if (structure !== null) {
                        changes.push({ Operation: 'Removed', ObjectType: 'Molecule', ObjectId: moleculeId() });
                    }
                    moleculeCount++;
                    changes.push({ Operation: 'Added', ObjectType: 'Molecule', ObjectId: moleculeId() });
                }
                if (!laidOut) {
                    next = (await call('clean', { Structure: next, OutputFormat: 'mol', Dim: 2 })).structure;
                }
                setStructure(next, changes);
            } catch (e) {
                if (options.ThrowError !== false) {
                    throw e;
                }
            }
        },
        async exportDocument(documentType) {
            const format = documentTypes[documentType];
            if (!format) {
                throw new Error('Unknown document type: ' + documentType);
            }
            return { DocumentType: documentType, Content: structure === null ? '' : await convert(structure, format, 'mol') };
        },
        async exportImage(imageType, options) {
            if (structure === null) {
                throw new Error('The canvas is empty.');
            }
            const size = options && options.Width > 0 && options.Height > 0 ? ':w' + options.Width + ',h' + options.Height : '';
            if (imageType === 'TIFF') {
                const png = await convert(structure, 'png' + size, 'mol');
                return { Type: imageType, Content: (await call('tiff', { ImageBase64: png })).imageBase64 };
            }
            if (!imageTypes[imageType]) {
                throw new Error('Unknown image type: ' + imageType);
            }
            return { Type: imageType, Content: await convert(structure, imageTypes[imageType] + size, 'mol') };
        },
        isEmpty() {
            return structure === null;
        },
        clear() {
            if (structure !== null) {
                setStructure(null, [{ Operation: 'Removed', ObjectType: 'Molecule', ObjectId: moleculeId() }]);
            }
        },
        clearHistory() {
            history = [];
        },
        center() {
        },
        async applySettings(next) {
            Object.keys(next).filter(key => next[key] !== null).forEach(key => settings[key] = next[key]);
        },
        async getSettings() {
            return settings;
        },
        async addTemplate(template) {
            await convert(template.Structure, 'mol');
            settings.TemplateSettings = settings.TemplateSettings.filter(t => t.Name !== template.Name).concat([template]);
        },
        removeTemplate(template) {
            const kept = settings.TemplateSettings.filter(t => t.Name !== template.Name);
            if (kept.length === settings.TemplateSettings.length) {
                throw new Error('No template named ' + template.Name);
            }
            settings.TemplateSettings = kept;
        },
        on(eventName, listener) {
            (listeners[eventName] = listeners[eventName] || []).push(listener);
        },
        off(eventName) {
            delete listeners[eventName];
        }
    };

    window.getMarvinBuildInfo = function () {
        const versionInfo = JSON.parse(JSON.parse(window.chrome.webview.hostObjects.sync.versionInfo.Handle('{}')).Body);
        return { BuildVersion: 'stand-in', BuildBranch: 'stubs/MarvinEditorPage', BuildWebserviceVersion: versionInfo.version };
    };

    setTimeout(() => services.sync.eventHandler.Handle(JSON.stringify({ EventType: 'Ready', EventArgs: [] })));
})();
